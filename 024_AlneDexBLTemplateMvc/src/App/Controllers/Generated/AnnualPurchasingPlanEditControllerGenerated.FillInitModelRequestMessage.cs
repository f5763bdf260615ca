/*
 * Part of the edit controller for an annual purchasing plan. It fills the init request message
 * from per-action fields, maps fixed attribute path strings to INode values on the model, and
 * lazily prepares an included workflow view controller. FillInitModelRequestMessage picks which
 * fields to copy by Model.InitAction, and GetModelAttributeByPath gives the same lookup result
 * wherever it is called. The small closure classes hold one grid row item together with the
 * controller, so per-row checkbox and edit rules can be evaluated after construction. Most
 * condition helpers read Model.CurrentAnnualPurchasingPlan.Value or Model.LockSteps.Value.Value
 * with no HasValue check, so they need those to hold values when called.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Services.Marketplace.Contracts.App;
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.ControllerBase;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Structures;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts.App;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel> {
        
        /// <summary>
        /// Customize request message
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitAnnualPurchasingPlanEditModelRequestMessage req) {
            // The three checks are independent ifs, but InitAction holds a single value, so at
            // most one branch runs. If InitAction is none of View, Update or Create, req is
            // returned unchanged. The View branch copies the _view fields: Id,
            // HidePreviousVersionsStep and DocUniqueIdentifier.
            if ((this.Model.InitAction == AnnualPurchasingPlanEditInitActionEnum.View)) {
                req.Id = _viewId;
                req.HidePreviousVersionsStep = _viewHidePreviousVersionsStep;
                req.DocUniqueIdentifier = _viewDocUniqueIdentifier;
                // ControllerInitActionName carries the enum member's name, so this branch sends
                // "View". The Update and Create branches likewise send "Update" and "Create".
                req.ControllerInitActionName = AnnualPurchasingPlanEditInitActionEnum.View.ToString();
            }
            // Update sends the most fields. It sets Id and DocUniqueIdentifier like View, and also
            // the import flag, the profile name and version, PPI and DocUniqueName from the
            // _update fields.
            if ((this.Model.InitAction == AnnualPurchasingPlanEditInitActionEnum.Update)) {
                req.Id = _updateId;
                req.ComesFromImport = _updateComesFromImport;
                req.DocUniqueIdentifier = _updateDocUniqueIdentifier;
                req.ProfileVersion = _updateProfileVersion;
                req.DocUniqueName = _updateDocUniqueName;
                req.PPI = _updatePPI;
                req.ProfileName = _updateProfileName;
                req.ControllerInitActionName = AnnualPurchasingPlanEditInitActionEnum.Update.ToString();
            }
            // Create sets no Id or DocUniqueIdentifier. It sends the profile data, PPI,
            // DocUniqueName and DocTypeFullName from the _create fields.
            if ((this.Model.InitAction == AnnualPurchasingPlanEditInitActionEnum.Create)) {
                req.ProfileName = _createProfileName;
                req.PPI = _createPPI;
                req.DocUniqueName = _createDocUniqueName;
                req.DocTypeFullName = _createDocTypeFullName;
                req.ProfileVersion = _createProfileVersion;
                req.ControllerInitActionName = AnnualPurchasingPlanEditInitActionEnum.Create.ToString();
            }
        }
        
        /// <summary>
        /// This is the function that allows the search logic to be identical in both containers (partial and full).
        ///     All the searched attributes of the model must be declared here. If they are not declared, then in the
        ///     full containers they will always be found and in partial containers they may never be found, which can
        ///     cause serious errors in automatic translation generation. If in a specific case specific logic is needed, then
        ///     override this method, use the specific logic as needed and if nothing was found then call the base method. 
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes=true) {
                Object modelObject = null;
                // Matching is exact and case sensitive on the whole path string. Any path not
                // listed leaves modelObject null, so the method returns null.
                switch (modelAttributePath) {
                    case "Model_MessageInfoHeader":
                        modelObject = this.Model.MessageInfoHeader;
                        break;
                    case "Model_CurrentAnnualPurchasingPlan_Year":
                        // Every CurrentAnnualPurchasingPlan sub-attribute is read only when the
                        // plan has a value. For example, "Model_CurrentAnnualPurchasingPlan_Year"
                        // with no current plan leaves modelObject null and returns null instead of
                        // throwing.
                        if (this.Model.CurrentAnnualPurchasingPlan.HasValue) {
                            modelObject = this.Model.CurrentAnnualPurchasingPlan.Value.Year;
                        }
                        break;
                    case "Model_CurrentAnnualPurchasingPlan_MissionVision":
                        if (this.Model.CurrentAnnualPurchasingPlan.HasValue) {
                            modelObject = this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision;
                        }
                        break;
                    case "Model_CurrentAnnualPurchasingPlan_StrategicPerspective":
                        if (this.Model.CurrentAnnualPurchasingPlan.HasValue) {
                            modelObject = this.Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective;
                        }
                        break;
                    case "Model_CurrentAnnualPurchasingPlan_ContactName":
                        if (this.Model.CurrentAnnualPurchasingPlan.HasValue) {
                            modelObject = this.Model.CurrentAnnualPurchasingPlan.Value.ContactName;
                        }
                        break;
                    case "Model_CurrentAnnualPurchasingPlan_ContactPhone":
                        if (this.Model.CurrentAnnualPurchasingPlan.HasValue) {
                            modelObject = this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone;
                        }
                        break;
                    case "Model_CurrentAnnualPurchasingPlan_ContactEmail":
                        if (this.Model.CurrentAnnualPurchasingPlan.HasValue) {
                            modelObject = this.Model.CurrentAnnualPurchasingPlan.Value.ContactEmail;
                        }
                        break;
                    case "Model_CurrentAnnualPurchasingPlan_BudgetGlobalValue":
                        if (this.Model.CurrentAnnualPurchasingPlan.HasValue) {
                            modelObject = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue;
                        }
                        break;
                    case "Model_CurrentAnnualPurchasingPlan_BudgetMenorQuantia":
                        if (this.Model.CurrentAnnualPurchasingPlan.HasValue) {
                            modelObject = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia;
                        }
                        break;
                    case "Model_CurrentAnnualPurchasingPlan_BudgetMinimaQuantia":
                        if (this.Model.CurrentAnnualPurchasingPlan.HasValue) {
                            modelObject = this.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia;
                        }
                        break;
                    case "Model_MessageInfoFooter":
                        modelObject = this.Model.MessageInfoFooter;
                        break;
                    case "Model_AcquisitionsQuickSearchText":
                        modelObject = this.Model.AcquisitionsQuickSearchText;
                        break;
                    case "Model_SelectedCategoriesAcquisitionDelete":
                        modelObject = this.Model.SelectedCategoriesAcquisitionDelete;
                        break;
                    case "Model_SelectedPPCToDelete":
                        modelObject = this.Model.SelectedPPCToDelete;
                        break;
                    case "Model_MessageInfoAcquisitions":
                        modelObject = this.Model.MessageInfoAcquisitions;
                        break;
                    case "Model_NeedsQuickSearchText":
                        modelObject = this.Model.NeedsQuickSearchText;
                        break;
                    case "Model_SelectedCategoriesNeedDelete":
                        modelObject = this.Model.SelectedCategoriesNeedDelete;
                        break;
                    case "Model_MessageInfoNeeds":
                        modelObject = this.Model.MessageInfoNeeds;
                        break;
                    case "Model_AcquisitionsSearchResult":
                        modelObject = this.Model.AcquisitionsSearchResult;
                        break;
                    case "Model_NeedsSearchResult":
                        modelObject = this.Model.NeedsSearchResult;
                        break;
                    case "Model_PreviousVersionsList":
                        modelObject = this.Model.PreviousVersionsList;
                        break;
                }
                // Only values that are INode instances are returned. A property that is null, or
                // that holds a value of another type, also yields null, so callers cannot tell
                // "not found" from "found but empty".
                if ((modelObject is INode)) {
                    return (modelObject as INode);
                }
                return null;
        }
        
        /// <summary>
        /// Get a controller instance to render a view, and all the model properties necessary to render it, already loaded.
        ///     This can be used to invoke methods in the view controller or simply to render the view using the RecordController.PartialContainerViewInclude to
        ///     do it (preffered).
        /// </summary>
        protected AnnualPurchasingPlanWorkflowViewController GetManageAnnualPurchasingPlanWorkflowViewController() {
            // The include element is created on first use. This relies on
            // InitializeManageAnnualPurchasingPlanWorkflowViewElement assigning
            // _incManageAnnualPurchasingPlanWorkflowView, because the next line dereferences it.
            if ((this._incManageAnnualPurchasingPlanWorkflowView == null)) {
                this.InitializeManageAnnualPurchasingPlanWorkflowViewElement();
            }
            // The included controller's model is loaded only once. Later calls find
            // IncludedController set and return the same instance without reloading.
            if ((this._incManageAnnualPurchasingPlanWorkflowView.IncludedController == null)) {
                this._incManageAnnualPurchasingPlanWorkflowView.ModelCreator.LoadModel(this._incManageAnnualPurchasingPlanWorkflowView);
            }
            return this._incManageAnnualPurchasingPlanWorkflowView.IncludedController;
        }

        /// <summary>
        /// Reads CurrentAnnualPurchasingPlan.Value directly, so the current plan must have a value
        /// before this is called.
        /// </summary>
        private INode GetCurrentPlanYear() {
            return this.Model.CurrentAnnualPurchasingPlan.Value.Year;
        }

        /// <summary>
        /// Builds one year combo option whose text and value are both the given node. Selected is
        /// true only when the plan's year has a value equal to itemYearCombo.Value. If the plan has
        /// no year, every option is unselected. The current plan itself must have a value.
        /// </summary>
        private MVCViewOption CreateYearOption(Int32ValueNode itemYearCombo) {
            return new MVCViewOption() {
                    Text = itemYearCombo, 
                    Value = itemYearCombo, 
                    Selected = ((this.Model.CurrentAnnualPurchasingPlan.Value.Year.HasValue) 
                                && (this.Model.CurrentAnnualPurchasingPlan.Value.Year.Value.Equals(itemYearCombo.Value)))};
        }

        /// <summary>
        /// Holds a grid checkbox, the owning controller and one acquisition row item, so the row's
        /// checkbox rules can be evaluated for that item later.
        /// </summary>
        private sealed class AcquisitionCheckBoxClosure {

            public MVCViewCheckBox chkGridAcqCheckBox;

            public AnnualPurchasingPlanEditControllerGenerated owner;

            public AcquisitionsSearchQueryResultSetModelValueNode item;

            public AcquisitionCheckBoxClosure() {
            }

            public bool? IsCheckBoxEnabled() {
                bool? Value;
                // All three terms must hold: the plan's base state is Edit, the user context is
                // not in administrator mode (any value other than true counts as not), and the
                // owner allows editing this acquisition's unique identifier. The && order means
                // AcquisitionEditEnabled runs only when the first two pass. The result is never
                // null.
                Value = (((owner.Model.CurrentAnnualPurchasingPlan.Value.BaseState.Value
                            .Equals(AppStateDataContract.Edit) 
                            && (UserContext.CurrentUserContext.InAnAdministratorMode.Equals(true) == false)) 
                            && owner.AcquisitionEditEnabled(item.Value.UniqueIdentifier.Value)));
                return Value;
            }

            public MVCViewElement GetCheckBox() {
                return chkGridAcqCheckBox;
            }
        }

        /// <summary>
        /// Binds the controller and one acquisition row so the row's edit permission can be asked
        /// later.
        /// </summary>
        private sealed class AcquisitionEditClosure {

            public AnnualPurchasingPlanEditControllerGenerated owner;

            public AcquisitionsSearchQueryResultSetModelValueNode item;

            /// <summary>
            /// Unlike the checkbox rule, this checks only AcquisitionEditEnabled for the item's
            /// unique identifier. It ignores plan state and administrator mode, and it wraps the
            /// bool in a non-null Nullable.
            /// </summary>
            public bool? IsEditEnabled() {
                return new Nullable<bool>(owner.AcquisitionEditEnabled(item.Value.UniqueIdentifier.Value));
            }
        }

        /// <summary>
        /// Keeps a reference to a need grid checkbox so GetCheckBox can return it as an
        /// MVCViewElement.
        /// </summary>
        private sealed class NeedCheckBoxClosure {

            public MVCViewCheckBox chkGridNeedCheckBox;

            public AnnualPurchasingPlanEditControllerGenerated owner;

            public MVCViewElement GetCheckBox() {
                return chkGridNeedCheckBox;
            }
        }

        /// <summary>
        /// AreStepsLocked1, 2 and 3 share the same body and each returns Model.LockSteps unwrapped
        /// twice. LockSteps and its inner value must both be set, or reading .Value throws.
        /// </summary>
        private bool AreStepsLocked1() {
            bool CancellationSourceHasChanges = this.Model.LockSteps.Value.Value;
            return CancellationSourceHasChanges;
        }

        /// <summary>
        /// FalseCondition1 through 8 each return the constant false, whatever the model state.
        /// </summary>
        private static bool FalseCondition1() {
            bool HierarchyValue = false;
            return HierarchyValue;
        }

        /// <summary>
        /// Returns the model node behind the select-all acquisitions control. GetSelectAllNeedsNode
        /// does the same for needs.
        /// </summary>
        private INode GetSelectAllAcquisitionsNode() {
            return this.Model.SelectAllAcqItems;
        }

        private static bool FalseCondition2() {
            bool HierarchyValue = false;
            return HierarchyValue;
        }

        private static bool FalseCondition3() {
            bool ClearStepsOnDispose = false;
            return ClearStepsOnDispose;
        }

        private bool AreStepsLocked2() {
            bool CancellationSourceHasChanges = this.Model.LockSteps.Value.Value;
            return CancellationSourceHasChanges;
        }

        private static bool FalseCondition4() {
            bool HierarchyValue = false;
            return HierarchyValue;
        }

        private INode GetSelectAllNeedsNode() {
            return this.Model.SelectAllNeedItems;
        }

        /// <summary>
        /// Same state and administrator-mode rule as the acquisition checkbox, without the per-item
        /// check. It is true only when the plan's base state equals Edit and administrator mode is
        /// not true. The plan must have a value.
        /// </summary>
        private Nullable<bool> IsPlanEditableByUser() {
            Nullable<bool> Value = new Nullable<bool>(object.Equals(this.Model.CurrentAnnualPurchasingPlan.Value.BaseState.Value, AppStateDataContract.Edit) 
                        && (object.Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true) == false));
            return Value;
        }

        private static bool FalseCondition5() {
            bool HierarchyValue = false;
            return HierarchyValue;
        }

        private bool AreStepsLocked3() {
            bool CancellationSourceHasChanges = this.Model.LockSteps.Value.Value;
            return CancellationSourceHasChanges;
        }

        private static bool FalseCondition6() {
            bool HierarchyValue = false;
            return HierarchyValue;
        }

        /// <summary>
        /// Delegates to GetToolBarSelectedItem. It returns null when that method reports no
        /// selected toolbar item.
        /// </summary>
        private Nullable<ToolBarEnum> GetSelectedToolBarItem() {
            return this.GetToolBarSelectedItem();
        }

        /// <summary>
        /// Returns a new StringValueWrapper around folderLabel on each call. GetFolderLabel2 has
        /// the same body.
        /// </summary>
        private static IValueWrapper<System.String> GetFolderLabel1(System.String folderName, System.String folderLabel) {
            return new StringValueWrapper(folderLabel);
        }

        private Nullable<bool> IsPreviousStepVisible1() {
            // The previous-step control shows only outside the ViewAPP perspective, when the
            // current step is not the first visible step, and when the real step manager is not in
            // Tabs mode. For example, on the second of three visible steps in a non-tab layout
            // this gives true, and on the first step it gives false. The && order means
            // RealManager is read only when the first two terms hold.
            Nullable<bool> Value = new Nullable<bool>(((object.Equals(this.Model.CurrentPerspective, AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP) 
                            == false) 
                            && (object.Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetFirstVisibleStep()) 
                            == false)
                            && ((this._frmStepsFormStpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.Tabs) 
                            == false)));
            return Value;
        }

        /// <summary>
        /// Same rule as IsPreviousStepVisible1 but compared with the last visible step. On the
        /// final visible step, in ViewAPP, or in Tabs mode it gives false.
        /// </summary>
        private Nullable<bool> IsDorviFenVisible1() {
            Nullable<bool> Value = new Nullable<bool>(((object.Equals(this.Model.CurrentPerspective, AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP) 
                            == false) 
                            && (object.Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetLastVisibleStep()) 
                            == false)
                            && ((this._frmStepsFormStpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.Tabs) 
                            == false)));
            return Value;
        }

        private static bool FalseCondition7() {
            bool HierarchyValue = false;
            return HierarchyValue;
        }

        /// <summary>
        /// Returns the model's PreviousContextUrl wrapper as stored. GetPreviousContextUrl2 is
        /// identical.
        /// </summary>
        private UrlValueWrapper GetPreviousContextUrl1() {
            return this.Model.PreviousContextUrl;
        }

        private static IValueWrapper<System.String> GetFolderLabel2(System.String folderName, System.String folderLabel) {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Same three-part rule as IsPreviousStepVisible1. A change to the step visibility rule
        /// must be made in both copies.
        /// </summary>
        private Nullable<bool> IsPreviousStepVisible2() {
            Nullable<bool> Value = new Nullable<bool>(((object.Equals(this.Model.CurrentPerspective, AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP) 
                            == false) 
                            && (object.Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetFirstVisibleStep()) 
                            == false)
                            && ((this._frmStepsFormStpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.Tabs) 
                            == false)));
            return Value;
        }

        /// <summary>
        /// Same rule as IsDorviFenVisible1; keep the two in step.
        /// </summary>
        private Nullable<bool> IsDorviFenVisible2() {
            Nullable<bool> Value = new Nullable<bool>(((object.Equals(this.Model.CurrentPerspective, AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP) 
                            == false) 
                            && (object.Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetLastVisibleStep()) 
                            == false)
                            && ((this._frmStepsFormStpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.Tabs) 
                            == false)));
            return Value;
        }

        private static bool FalseCondition8() {
            bool ClearStepsOnDispose = false;
            return ClearStepsOnDispose;
        }

        private UrlValueWrapper GetPreviousContextUrl2() {
            return this.Model.PreviousContextUrl;
        }
        
        /// <summary>
        /// No member has an explicit value, so members are numbered from 0 in declaration order,
        /// Back = 0 through ClosePopUp = 10. Inserting or reordering members changes any stored or
        /// compared numeric value.
        /// </summary>
        protected enum ToolBarEnum {
            
            Back,
            
            DeletePurchasingPlan,
            
            PublishPurchasingPlan,
            
            EditPurchasingPlan,
            
            SavePurchasingPlan,
            
            SaveProceedPurchasingPlan,
            
            ModifyPurchasingPlan,
            
            ExportAll,
            
            PreviousStepButton,
            
            DorviFenButton,

            ClosePopUp
        }
    }
}
