/*
 * Extends a generated team-editing controller by overriding its initialization, model-fill and
 * view-building stages. It registers an extra validation-messages screen code and passes the
 * company code, origin side and perspective into the model init request. When a team is being
 * created, it sets the team's side from the origin side. It then rewrites the breadcrumb and
 * back-link targets depending on whether a procedure instance and a dossier identifier are
 * present. A private helper asks the workflow service whether approval workflows linked to a hook
 * have an instance for the current team, and can delete matching workflows along the way.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Workflow;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers {
    /// <summary>
    /// This class defines the behavior of a controller for all related Model controllers.
    /// Override any stage of the processing.
    /// </summary>
    public partial class ProcedureProfileCatalogEditTeamController : ProcedureProfileCatalogEditTeamControllerGenerated {    
        public const string TEAM_FLAT_TREE_DATA_KEY = "TeamTree";
        public const string HOOKS_FLAT_TREE_DATA_KEY = "HooksTree";

        public override void OnBeforeInitializeElements() {
            base.OnBeforeInitializeElements();
            // AddIfNew keeps the list free of duplicates if this stage runs more than once.
            IncludedScreenCodes.AddIfNew("Marketplace.ProcedureTeams.ProcedureTeam.ValidationMessages");
        }


        /// <summary>
        /// Calls the check with isRemove set to true, so matching workflows are deleted as the loop
        /// goes. It returns true as soon as any workflow has an instance for the current team.
        /// </summary>
        private bool RemoveOlderRedefinedWorkflow(ProcedureWorkflowHookModel procedureWorkflowHook) {
            return HasApprovalWorkflowInstance(procedureWorkflowHook, true);
        }

        /// <summary>
        /// Loads the approval workflows for the hook's Id. For each one, it asks whether an
        /// instance exists for the current team's PPIUniqueIdentifier and returns true at the first
        /// hit, which stops all later checks and deletions. Workflows visited earlier may already
        /// have been deleted by then. The hook's Id must hold a value, because .Value.Value is read
        /// without a check.
        /// </summary>
        private bool HasApprovalWorkflowInstance(ProcedureWorkflowHookModel procedureWorkflowHook, bool isRemove) {
            // The using block disposes the client on both the early return and the final return.
            using (var workflowService = new WorkflowServiceClient()) {
                GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdRequestMessage req = new GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdRequestMessage(CurrentUserContext);
                req.ProcedureWorkflowHookRedefinedWorkflowId = procedureWorkflowHook.Id.Value.Value;
                GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdResponseMessage res = workflowService.GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowId(req);
                // A null QueryResult skips the loop, so the method returns false and deletes
                // nothing.
                if (res.QueryResult != null) {
                    foreach (ApprovalWorkflowDataContract dtc in res.QueryResult.Items) {
                        HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersRequestMessage request =
                            new HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersRequestMessage(CurrentUserContext);
                        request.ApprovalWorkflowUniqueIdentifier = dtc.UniqueIdentifier;
                        request.ProcedureProfileInstanceUniqueIdentifier = Model.CurrentTeam.Value.PPIUniqueIdentifier;
                        HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersResponseMessage response = workflowService.HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiers(request);
                        if (response.QueryResult != null && response.QueryResult.HasWorkflowInstance) {
                            return true;
                        }

                        if (isRemove) {
                            // Only the workflow whose Id equals the hook's redefined workflow Id
                            // is deleted. For example, with items 5 and 7 and a redefined Id of 7,
                            // only item 7 is deleted, and only if neither item reported an
                            // instance first.
                            long? wfInstanceId = procedureWorkflowHook.RedefinedWorkflow.Value.Id.Value;
                            long dtIdep = dtc.Id;
                            if (wfInstanceId == dtIdep && wfInstanceId != null) {
                                // Converts the data contract into a model so that its Delete
                                // operation can be called.
                                ApprovalWorkflowModel md = AlneDex.Mvc.Marketplace.Workflow.Models.WorkflowModelsAdapter.Transform(null, dtc);
                                md.Delete();
                            }
                        }
                    }
                }
                return false;
            }
        }

        protected override void FillInitModelRequestMessage(InitProcedureProfileCatalogEditTeamModelRequestMessage req) {
            base.FillInitModelRequestMessage(req);
            req.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
            // OriginSide is sent only when set. The perspective goes as the enum member's name.
            if (Model.OriginSide.HasValue)
                req.OriginSide = (string)Model.OriginSide.Value;
            req.CurrentPerspective = Model.CurrentPerspective.ToString();
        }

        protected override void OnAfterFillModel() {
            base.OnAfterFillModel();
            // Only the CreateTeam perspective assigns a side. The literal is on the left of a
            // case-sensitive comparison, so a null or differently cased value falls to
            // Requirement.
            if (Model.CurrentPerspective == ProcedureProfileCatalogEditTeamPerspectiveEnum.CreateTeam) {
                if ("SUPPLIER".Equals(Model.OriginSide.Value)) {
                    Model.CurrentTeam.Value.BelongsTo.Value = ProcedureOriginSideDataContract.Opportunity;
                    ChangeDocumentsSide();
                }
                else {
                    Model.CurrentTeam.Value.BelongsTo.Value = ProcedureOriginSideDataContract.Requirement;
                }
            }
        }

        /// <summary>
        /// Takes one of three branches. With no procedure instance, it adds catalog arguments. With
        /// an instance but no dossier, it points to admin team management. With both, it points to
        /// the tendering work area.
        /// </summary>
        public override void InitializeBreadCrumbElement() {
            base.InitializeBreadCrumbElement();
            if (!Model.ProcedureInstance.HasValue) {
                // Single throws unless exactly one link matches. The cast also throws if a link's
                // first click trigger is not a redirect-to-action trigger.
                MVCViewLink link = (MVCViewLink)_breadcrumb._list.Single(o => o.OnClick.Count > 0 && ((MVCViewElementRedirectToActionTrigger)o.OnClick[0]).ControllerName.Equals("ProcedureProfileCatalogTeamManagement"));
                MVCViewElementRedirectToActionTrigger trigger = (MVCViewElementRedirectToActionTrigger)link.OnClick[0];
                // Replaces any existing arguments so that only the catalog name and version are
                // passed.
                trigger.Arguments = new MVCViewArgumentCollection();
                trigger.Arguments.Add(new MVCViewArgument() {
                    Name = "CatalogName",
                    Value = Model.CurrentTeam.Value.ProcedureUniqueName
                });
                trigger.Arguments.Add(new MVCViewArgument() {
                    Name = "CatalogVersion",
                    Value = Model.CurrentTeam.Value.ProcedureVersion
                });
            }
            else if (!Model.DossierUId.HasValue) {
                MVCViewLink link = (MVCViewLink)_breadcrumb._list.Single(o => o.OnClick.Count > 0 && ((MVCViewElementRedirectToActionTrigger)o.OnClick[0]).ControllerName.Equals("ProcedureProfileCatalogTeamManagement"));
                link.Text = new TranslatorValueWrapper() {
                    ScreenCode = "BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement",
                    ScopeCode = SentenceTypeDataContract.Message,
                    DefaultValue = new StringValueWrapper("Team Management")
                };
                MVCViewElementRedirectToActionTrigger trigger = (MVCViewElementRedirectToActionTrigger)link.OnClick[0];
                // Keeps the trigger's action and area but switches the controller to the admin
                // screen.
                trigger.ControllerName = "ProcedureProfileAdminTeamManagement";
            }
            else {
                //BREADCRUMB
                string controller = null;
                if (Model.CurrentTeam.Value.BelongsTo.Value == ProcedureOriginSideDataContract.Requirement)
                    controller = "Buyer";
                else if (Model.CurrentTeam.Value.BelongsTo.Value == ProcedureOriginSideDataContract.Opportunity)
                    controller = "Opportunity";

                MVCViewLink workAreaLink = (MVCViewLink)_breadcrumb._list.Single(o => o.OnClick.Count > 0 && ((MVCViewElementRedirectToActionTrigger)o.OnClick[0]).ControllerName.Equals("ProcedureProfileCatalogTeamManagement"));
                workAreaLink.Text = new TranslatorValueWrapper() {
                    ScreenCode = "Marketplace.Common.WorkArea.BreadCrumb",
                    ScopeCode = SentenceTypeDataContract.Message,
                    DefaultValue = new StringValueWrapper("Work Area")
                };
                MVCViewElementRedirectToActionTrigger trigger = (MVCViewElementRedirectToActionTrigger)workAreaLink.OnClick[0];
                trigger.ActionName = "Index";
                trigger.AreaName = "Tendering";
                // For example, Requirement gives "BuyerWorkArea" and Opportunity gives
                // "OpportunityWorkArea".
                trigger.ControllerName = controller + "WorkArea";
                trigger.Arguments = new MVCViewArgumentCollection();
                trigger.Arguments.Add(new MVCViewArgument() {
                    Name = "docUniqueIdentifier",
                    Value = Model.DossierUId
                });

                // FirstOrDefault makes this link optional: when it is absent, the null check skips
                // its changes instead of throwing.
                MVCViewLink managementLink = (MVCViewLink)_breadcrumb._list.FirstOrDefault(o => o.OnClick.Count > 0 && ((MVCViewElementRedirectToActionTrigger)o.OnClick[0]).ControllerName.Equals("ProcedureProfileCatalogManagement"));
                if (managementLink != null) {
                    managementLink.Text = new TranslatorValueWrapper() {
                        ScreenCode = "",
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper("Dossier Management")
                    };
                    MVCViewElementRedirectToActionTrigger managementLinkTrigger = (MVCViewElementRedirectToActionTrigger)managementLink.OnClick[0];
                    managementLinkTrigger.ActionName = "Index";
                    managementLinkTrigger.AreaName = "Tendering";
                    // Uses the same prefix as the work-area link, for example "BuyerManagement"
                    // for Requirement.
                    managementLinkTrigger.ControllerName = controller + "Management";
                }
            }
        }

        public override void InitializeToolBarElement() {
            base.InitializeToolBarElement();
            // The back link changes only when a procedure instance exists. Otherwise the generated
            // behaviour is left as is.
            if (Model.ProcedureInstance.HasValue) {
                string controller = null;
                if (Model.CurrentTeam.Value.BelongsTo.Value == ProcedureOriginSideDataContract.Requirement)
                    controller = "Buyer";
                else if (Model.CurrentTeam.Value.BelongsTo.Value == ProcedureOriginSideDataContract.Opportunity)
                    controller = "Opportunity";
                // Assumes the back link's first click trigger is a redirect-to-referer trigger,
                // and rewrites only its fallback action.
                MVCViewElementRedirectToRefererTrigger trigger = (MVCViewElementRedirectToRefererTrigger)_tbToolBarLnkBack.OnClick[0];
                trigger.FallBackAction.ActionName = "Index";
                trigger.FallBackAction.AreaName = "Tendering";
                trigger.FallBackAction.ControllerName = controller + "WorkArea";
                // The argument name here is "DocUniqueIdentifier", capitalized differently from
                // the breadcrumb's "docUniqueIdentifier". Both carry the same dossier value.
                trigger.FallBackAction.Arguments = new MVCViewArgumentCollection();
                trigger.FallBackAction.Arguments.Add(new MVCViewArgument() {
                    Name = "DocUniqueIdentifier",
                    Value = Model.DossierUId
                });
            }
        }
    }
}
