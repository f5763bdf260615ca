/*
 * Lists the active approval workflows that the workflow service returns for the current company,
 * and lets the user pick one to become the redefined workflow of one hook on the current team. The
 * index action sets a fetch window, runs the search into Model.AvaiableWorkflows and drops the
 * workflow the hook already uses. Paging requests widen the window and search again when needed,
 * then render the grid. Selecting stores a clone of the chosen workflow on the hook named by
 * Model.CurrentHookName and calls the opener's OnWorkflowSelected action. All steps share state
 * through Model: indexes, page number, workflow lists and the current team.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Services.Marketplace.Contracts.Workflow;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Input;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public class SelectWorkflowSupportController : SelectWorkflowSupportControllerGenerated
    {

        /// <summary>
        /// The fetch window must be set before searching, because FillWorkflowsQueryParameters
        /// reads it. Passing false replaces any list left in the model instead of merging into it.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            InitialWorkflowSearchIndexes();
            SeacrhWorflows(false);
            return base.IndexInternal();
        }

        private void InitialWorkflowSearchIndexes()
        {
            // The first request covers positions 1 through DefaultGridDatasourceSize;
            // AvaiableWorkflowGridGoToPageInternal later moves both ends.
            Model.WorkflowToAddStartIndex.Value = 1;
            Model.WorkflowToAddEndIndex.Value = CommonSettings.DefaultGridDatasourceSize;
        }

        private void SetWorkflowGridState()
        {
            _grdAvaiableWorkflowGrid.SetCurrentPagingStyle(PaginatorStyleType.FirstAndLast);

            // The paginator is only positioned when a start index exists. WorkflowToAddPageNumber
            // must hold a value here, which RefreshSearch assigns just before calling this.
            if (Model.WorkflowToAddStartIndex.HasValue && _grdAvaiableWorkflowGrid.ActivePaginator != null)
            {
                _grdAvaiableWorkflowGrid.ActivePaginator.CurrentPage = Model.WorkflowToAddPageNumber.Value.Value;
                _grdAvaiableWorkflowGrid.ActivePaginator.PageSize = CommonSettings.DefaultGridPageSize;
            }
        }

        private void RenderGrid(MVCViewGrid grid)
        {
            // The writer is disposed as soon as the grid has rendered into it.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                grid.Render(writer);
            }
        }
        private void FillWorkflowsQueryParameters(GetActiveApprovalWorkflowByCompanyAndGlobalRequestMessage req)
        {
            // The company code and the window are always sent. The team filter is added only when
            // the current team has a unique identifier; otherwise ProcedureTeam keeps whatever the
            // request sets by default.
            req.CompanyCode = CurrentUserContext.CurrentCompanyCode;
            req.EndIdx = Model.WorkflowToAddEndIndex.Value;
            req.StartIdx = Model.WorkflowToAddStartIndex.Value;
            if (Model.CurrentTeam.Value.UniqueIdentifier.HasValue)
            {
                req.ProcedureTeam = Model.CurrentTeam.Value.UniqueIdentifier;
            }
        }
        private void SeacrhWorflows(bool maintainPreviousValues)
        {
            // With maintainPreviousValues true, results are merged into the existing list; with
            // false, the list is replaced. When the service returns nothing, the list is left
            // unchanged.
            using (WorkflowServiceClient client = new WorkflowServiceClient())
            {
                GetActiveApprovalWorkflowByCompanyAndGlobalRequestMessage req = new GetActiveApprovalWorkflowByCompanyAndGlobalRequestMessage(CurrentUserContext);
                FillWorkflowsQueryParameters(req);

                GetActiveApprovalWorkflowByCompanyAndGlobalResponseMessage resp = client.GetActiveApprovalWorkflowByCompanyAndGlobal(req);
                if (resp.QueryResult != null && resp.QueryResult.Count > 0)
                {
                    GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNodeCollectionValueNode avaiableWorkflows = new GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNodeCollectionValueNode();

                    if (maintainPreviousValues)
                    {
                        WorkflowModelsAdapter.Transform(Model.AvaiableWorkflows.Value, resp.QueryResult);
                    }
                    else
                    {
                        Model.AvaiableWorkflows.Value = WorkflowModelsAdapter.Transform(null, resp.QueryResult);
                    }

                    // Removals are collected first and applied in a second loop, so the list is
                    // not changed while foreach is enumerating it.
                    CustomList<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode> workflowsToRemove = new CustomList<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
                    foreach (GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode wf in Model.AvaiableWorkflows.Value)
                    {
                        // The filter applies only when the current hook type is
                        // "ProposalOpenning". In that case, workflows with no hook type or a
                        // different one are dropped. For any other hook type, every result stays.
                        if (Model.CurrentHookType.Value.Equals("ProposalOpenning"))
                        {
                            // leave only proposal openning workflows
                            if (!wf.Value.HookType.HasValue || (wf.Value.HookType.HasValue && !wf.Value.HookType.Value.Equals("ProposalOpenning")))
                            {
                                workflowsToRemove.Add(wf);
                            }
                        }
                    }
                    foreach (GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode wfToRemove in workflowsToRemove)
                    {
                        Model.AvaiableWorkflows.Value.RemoveChildNode(wfToRemove);
                    }
                }
            }

            // This runs even when the service returned no rows, so an older list still loses the
            // hook's current workflow.
            RemoveCurrentHookWorkflows();
        }

        private void RemoveCurrentHookWorkflows()
        {
            // unselect to be submitted current selected workflow
            ProcedureWorkflowHookModelValueNode hook = Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value.Single(h => h.Value.ProcedureHookName.Value.Equals(Model.CurrentHookName.Value));
            GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode workflowToRemove = null;
            if (hook != null && hook.Value != null && hook.Value.RedefinedWorkflow != null &&
                hook.Value.RedefinedWorkflow.Value != null)
            {
                NodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode> availableWorkflows = Model.AvaiableWorkflows.Value;
                // Only the first available workflow with the same Id as the hook's redefined
                // workflow is removed, so it is not offered again.
                workflowToRemove = availableWorkflows.FirstOrDefault(w => w.Value.Id.Value == hook.Value.RedefinedWorkflow.Value.Id.Value);

                if (workflowToRemove != null)
                {
                    Model.AvaiableWorkflows.Value.RemoveChildNode(workflowToRemove);
                }
            }
        }

        private void RefreshSearch(int pageNumber)
        {
            UpdateCurrentContextUrl();

            // The page number is stored before the grid is built, because SetWorkflowGridState
            // reads it from the model.
            Model.WorkflowToAddPageNumber.Value = pageNumber;

            InitializeAvaiableWorkflowGridElement();
            SetWorkflowGridState();

            RenderGrid(_grdAvaiableWorkflowGrid);
        }

        protected override ActionResult AvaiableWorkflowGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // More data is fetched only when the requested end goes past the rows already loaded.
            // Example: with 20 loaded rows and a request for 11..21, the window becomes 12..22 and
            // is searched. Whether the results are merged or replace the list follows
            // ModelStorageEnabled.
            if (endIdx > Model.AvaiableWorkflows.Value.ChildNodesCount)
            {
                startIdx = startIdx + 1;
                endIdx = endIdx + 1;

                Model.WorkflowToAddStartIndex.Value = startIdx;
                Model.WorkflowToAddEndIndex.Value = endIdx;

                SeacrhWorflows(ModelStorageEnabled);
            }
            RefreshSearch(pageNumber);

            // An EmptyResult is returned because the grid has already been rendered through
            // RenderGrid.
            return new EmptyResult();
        }

        protected override ActionResult SelectWorkflowInternal()
        {
            ApprovalWorkflowModel redefinedWorkflow = null;

            ProcedureWorkflowHookModelValueNode hook = Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value.Single(h => h.Value.ProcedureHookName.Value.Equals(Model.CurrentHookName.Value));
            // The selection takes effect only if its Id is among the available workflows. Choosing
            // an Id already set on the hook changes nothing.
            if (Model.AvaiableWorkflows.Value.Exists(w => w.Value.Id.Value == SelectWorkflowWorkflowId))
            {
                if (hook.Value.RedefinedWorkflow.Value == null || hook.Value.RedefinedWorkflow.Value.Id.Value != SelectWorkflowWorkflowId)
                {
                    redefinedWorkflow = GetApprovalWorkflow(SelectWorkflowWorkflowId.Value);
                    if (redefinedWorkflow != null)
                    {
                        // Work is done on a clone, so the hook type and owner company can be
                        // changed without touching the instance returned by GetApprovalWorkflow,
                        // which may belong to another hook.
                        redefinedWorkflow = redefinedWorkflow.Clone(true);
                        redefinedWorkflow.HookType.Value = hook.Value.ProcedureHookType;
                        redefinedWorkflow.OwnerCompany.Value = Model.CurrentTeam.Value.OwnerCompany;
                        redefinedWorkflow.OwnerCompany.Value = Model.CurrentTeam.Value.OwnerCompany;

                        hook.Value.RedefinedWorkflow.Value = redefinedWorkflow;

                        // A summary of the new choice is also added to AvailableWorkflowsInMemory.
                        Model.AvailableWorkflowsInMemory.Value.AddChildNode(GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode(redefinedWorkflow));
                    }
                }
            }
            else
            {
                // An Id that is not in the available list clears the hook's redefined workflow.
                // This includes the hook's own current workflow, since RemoveCurrentHookWorkflows
                // took it out of the list.
                hook.Value.RedefinedWorkflow.Value = null;
            }

            // In every branch the opener's OnWorkflowSelected action on
            // ProcedureProfileCatalogEditTeam is called, with the hook already updated in Model.
            CloseModalAndCallOpenerAction("ProcedureProfile", "ProcedureProfileCatalogEditTeam", "OnWorkflowSelected");

            return new EmptyResult();
        }

        private GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode(ApprovalWorkflowModel p_workflowModel)
        {
            // Copies six fields from the full workflow model into a query-result node, matching
            // the shape of the search results.
            GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode wf = new GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode();
            wf.Value = new GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModel();
            wf.Value.Description.Value = p_workflowModel.Description.Value;
            wf.Value.Name.Value = p_workflowModel.Name.Value;
            wf.Value.SkeletonCode.Value = p_workflowModel.SkeletonCode.Value;
            wf.Value.UniqueIdentifier.Value = p_workflowModel.UniqueIdentifier.Value;
            wf.Value.Id.Value = p_workflowModel.Id.Value;
            wf.Value.HookType.Value = p_workflowModel.HookType.Value;

            return wf;
        }

        private ApprovalWorkflowModel GetApprovalWorkflow(long p_workflowId)
        {
            ApprovalWorkflowGetByIdResponseMessage resp = null;

            // A workflow already redefined on any hook of the current team is returned as that
            // same instance, without calling the service.
            foreach(ProcedureWorkflowHookModelValueNode hook in Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value)
            {
                if (hook != null && hook.Value != null && hook.Value.RedefinedWorkflow != null &&
                    hook.Value.RedefinedWorkflow.Value != null && hook.Value.RedefinedWorkflow.Value.Id != null &&
                    hook.Value.RedefinedWorkflow.Value.Id.Value == p_workflowId)
                {
                    return hook.Value.RedefinedWorkflow.Value;
                }
            }

            using (WorkflowServiceClient client = new WorkflowServiceClient())
            {
                resp = client.ApprovalWorkflowGetById(
                                new ApprovalWorkflowGetByIdRequestMessage(CurrentUserContext)
                                {
                                    Id = p_workflowId
                                });
            }

            // A missing response or result gives null, which SelectWorkflowInternal treats as
            // leaving the hook unchanged.
            if (resp == null || resp.QueryResult == null)
            {
                return null;
            }

            return WorkflowModelsAdapter.Transform(null, resp.QueryResult);
        }
    }
}
