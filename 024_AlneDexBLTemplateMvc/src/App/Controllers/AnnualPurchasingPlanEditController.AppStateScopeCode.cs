/*
 * Extends the generated annual purchasing plan edit controller. After the base model fill it
 * resets the filter and selection trees and supplies a translated state label when none exists.
 * For the current perspective it adjusts step visibility, the step view mode, element attributes
 * and a modal title. The delete, publish and save actions need write access and otherwise return
 * OpenAccessModalDialogAction(); publish also needs view access. When access holds they render a
 * confirmation dialog, publish, or validate and save, writing any markup through
 * CreateHtmlTextWriter and mostly returning an EmptyResult.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.BLTemplate.Services.Contracts.App;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated
    {
        /// <summary>
        /// Passed as ScopeCode when FillModel builds the translated state label; the integer is
        /// cast directly to the translator's sentence type enum.
        /// </summary>
        private const Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract AppStateScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)20;

        protected override void FillModel(InitAnnualPurchasingPlanEditModelResponseMessage resp)
        {
            // The base fill runs first, so the empty trees assigned below replace whatever it put
            // in these properties.
            base.FillModel(resp);
            Model.CategoriesAcquisitionFilterList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode>();
            Model.CategoriesNeedFilterList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode>();
            Model.ProcedureSelection.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            // Only the procedure selection and sub-procedure lists get InitializeChildNodes; the
            // two category filter trees are left as freshly created nodes.
            Model.ProcedureSelection.Value.InitializeChildNodes();
            Model.SubProcedureTypeListFiltered.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNode>();
            Model.SubProcedureTypeListFiltered.Value.InitializeChildNodes();
            Model.SubProcedureTypeList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNode>();
            Model.SubProcedureTypeList.Value.InitializeChildNodes();
            // A label is built only when none was filled. For ProfileName "Std" and State "Draft"
            // the screen code is "ProcedureProfile_Std_APP_State_Draft", with the raw state string
            // given as DefaultValue.
            if (Model.CurrentAnnualPurchasingPlan.Value.StateLabel.Value == null)
            {
                var translateName = string.Format("ProcedureProfile_{0}_APP_State_{1}", Model.ProfileName, Model.CurrentAnnualPurchasingPlan.Value.State);
                Model.CurrentAnnualPurchasingPlan.Value.StateLabel.Value = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = translateName, ScopeCode = AppStateScopeCode, DefaultValue = new StringValueWrapper(Model.CurrentAnnualPurchasingPlan.Value.State) }.Value;
            }
        }

        public override void InitializePreviousVersionsStepElement()
        {
            base.InitializePreviousVersionsStepElement();
            // Because && binds tighter than ||, the step is hidden when the perspective is ViewAPP
            // with HidePreviousVersions true, or when the version number is exactly 1. A null
            // HidePreviousVersions compares as not true. For example, version 2 viewed with
            // HidePreviousVersions false stays visible, while version 1 is hidden in any
            // perspective.
            if (Model.CurrentPerspective == AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP && Model.HidePreviousVersions.Value == true || 
                Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber.HasValue && 
                Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber.Value == 1)
            {
                // Visibility is set as a delegate returning a constant, so it is read whenever the
                // wrapper is evaluated rather than fixed here.
                _stpPreviousVersionsStep.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return false; });
            }
            else
            {
                _stpPreviousVersionsStep.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return true; });
            }
        }

        /// <summary>
        /// Clears both select-all flags and replaces the selected and excluded acquisition lists
        /// with empty trees.
        /// </summary>
        public void InitializeSelectAllAcqModelProperties()
        {
            Model.SelectAllAcq.Value = false;
            Model.SelectAllAcqItems.Value = false;
            Model.SelectedAcquistions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.ExcludedAcquisitions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
        }

        /// <summary>
        /// Same reset as for acquisitions, applied to the need selection properties.
        /// </summary>
        public void InitializeSelectAllNeedModelProperties()
        {
            Model.SelectAllNeed.Value = false;
            Model.SelectAllNeedItems.Value = false;
            Model.SelectedNeeds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.ExcludedNeeds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
        }

        public override void InitializeStepsFormStepManagerElement()
        {
            base.InitializeStepsFormStepManagerElement();
            // In the ViewAPP perspective the step manager shows step content instead of its
            // default mode.
            if (Model.CurrentPerspective == AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP)
            {
                _frmStepsFormStpmStepManager.RealManager.StepsViewMode = Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.ViewContent;
            }
        }

        public override void InitializeBudgetGlobalValueElement()
        {
            base.InitializeBudgetGlobalValueElement();
            // Outside the ViewAPP perspective the budget global value box is rendered with
            // readonly and disabled attributes, each with the value "true".
            if (Model.CurrentPerspective != AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP)
            {
                this._cbxBudgetGlobalValue.AddAttributes.Add(new StringValueWrapper("readonly"), new StringValueWrapper("true"));
                this._cbxBudgetGlobalValue.AddAttributes.Add(new StringValueWrapper("disabled"), new StringValueWrapper("true"));
            }
        }

        public override void InitializeTypeElement()
        {
            base.InitializeTypeElement();
            // First() throws if OnClick is empty, and the cast throws if the first trigger is of
            // another type, so the base initialization must have registered a modal support view
            // trigger first.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger trigger = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger)_lnkType.OnClick.First();
            // The title is read from the translator as a static sentence, with the sentence's own
            // default value as fallback.
            trigger.Title = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(BusinessLineSentences.AnnualPurchasingPlanMessages.SelectProcedureType.ScreenCode, Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.StaticSentence, BusinessLineSentences.AnnualPurchasingPlanMessages.SelectProcedureType.DefaultValue.Value);
        }

        protected override ActionResult DeletePurchasingPlanInternal(FormCollection frmData)
        {
            // The access result is stored on the model; .Value.Value below assumes the helper's
            // result was wrapped as non-null.
            Model.HasAccessToWriteAPP.Value = AnnualPurchasingPlanHelper.CheckIfUserHasAccess(Model.CurrentAnnualPurchasingPlan.Value.Team.Value, CurrentUserContext.UserCode, Model.CurrentAnnualPurchasingPlan.Value.ProfileDocUniqueName.Value, AlneDex.Services.Marketplace.Contracts.ProcedureTeams.PermissionLevelsDataContract.W);
            if (Model.HasAccessToWriteAPP.Value.Value)
            {
                //Render modal
                this.InitializeDeletePAAConfirmDialogElement();
                // Two writers are used in turn: the first outputs the confirmation dialog markup,
                // the second a script block that opens it.
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    this._mdboxDeletePAAConfirmDialog.Render(writer);
                }

                //Render trigger
                MVCViewElement accessButton = new MVCViewButton(null);
                accessButton.Controller = this;
                // The trigger locates the dialog by this id string rather than by a reference to
                // the dialog element.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogBoxTrigger openAccessDialog = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogBoxTrigger() { ModalDialogId = "mdboxDeletePAAConfirmDialog" };
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                    openAccessDialog.Render(accessButton, writer, "");
                    writer.Write("</script>");
                }

                return new EmptyResult();
            }
            else
            {
                return OpenAccessModalDialogAction();
            }
        }

        protected override ActionResult PublishPurchasingPlanInternal(FormCollection frmData)
        {
            InitializePublishPurchasingPlanElement();
            using (var writer = this.CreateHtmlTextWriter())
            {
                // The button markup is written disabled before any access check, so it is output
                // whether or not publishing continues.
                this._btnPublishPurchasingPlan.IsEnabled = false;
                this._btnPublishPurchasingPlan.Render(writer);
            }

            // Refreshes the access flags read next. Both view and write must be true to publish.
            // Any other combination, including a failed write check with view allowed, falls
            // through to the access dialog.
            UpdateAccessVariables();

            if (Model.HasAccessToViewAPP.Value.Value == true)
            {
                if (Model.HasAccessToWriteAPP.Value.Value == true)
                {
                    return PublishAPP();
                }
            }

            return OpenAccessModalDialogAction();
        }


        protected override ActionResult SavePurchasingPlanInternal(FormCollection frmData)
        {
            // Unlike delete, the access check result is not kept on the model here.
            if (AnnualPurchasingPlanHelper.CheckIfUserHasAccess(Model.CurrentAnnualPurchasingPlan.Value.Team.Value, CurrentUserContext.UserCode, Model.CurrentAnnualPurchasingPlan.Value.ProfileDocUniqueName.Value, AlneDex.Services.Marketplace.Contracts.ProcedureTeams.PermissionLevelsDataContract.W))
            {
                if (Model.IsValid)
                {
                    // Semi-mandatory rules collect their findings into ValidationListErrors; when
                    // any exist, SaveStep is stored as the active action type and a dialog is
                    // opened instead of saving.
                    ValidateSemiMandatoryRules(ActionTypeName.SaveStep);
                    if (Model.ValidationListErrors.Value.ChildNodesCount > 0)
                    {
                        Model.ActionTypeActive.Value = (int)ActionTypeName.SaveStep;
                        // The result of OpenModalDialogAction is discarded; execution falls
                        // through to the EmptyResult at the end.
                        OpenModalDialogAction();
                    }
                    else
                    {
                        return SavePAA();
                    }
                }
                else
                {
                    // An invalid model only adds an error message to the panel and also ends with
                    // EmptyResult.
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.AnnualPurchasingPlanMessages.ValidationsErrors.Value);
                }
            }
            else
            {
                return OpenAccessModalDialogAction();
            }
            return new EmptyResult();
        }

        private ActionResult SavePAA()
        {
            // The executed action is reported before Save runs, and the scroll is triggered only
            // after saving.
            OnDocumentExecutedAction(ActionTypeName.SaveStep);
            Save(false, BusinessLineSentences.AnnualPurchasingPlanMessages.SavedSuccessfully.Value, ActionTypeName.SaveStep);
            ShowScrollAfterModalDialog();
            return new EmptyResult();
        }
    }
}
