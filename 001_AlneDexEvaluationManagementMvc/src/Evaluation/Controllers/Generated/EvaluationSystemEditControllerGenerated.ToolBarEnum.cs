/*
 * Backs an abstract controller for creating, updating and viewing an evaluation system.
 * FillInitModelRequestMessage picks which evaluation system and action name go into the init
 * request, based on Model.InitAction. The private predicates decide whether toolbar buttons, step
 * links and tie-breaker rule links are shown or enabled, using Model.CurrentPerspective,
 * Model.IsEnabled and the step manager's position. Several members cast
 * Model.CurrentEvalSystem.Value to EvaluationSystemModelGenerated, so that value must be of that
 * type before they run. Each predicate ending in "Bottom" computes the same result as its
 * counterpart without the suffix.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        #region Suported Controller Methods IDs & Attributes

        /// <summary>
        /// Identifiers for toolbar actions. Members get implicit values in declaration order, from
        /// Back = 0 to ClosePopUp = 7, so reordering them changes their numeric values.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back ,
            PreviousStepButton ,
            SaveAsNew ,
            Validate ,
            CreateButton ,
            Update ,
            DorviFenButton ,
            ClosePopUp,
        }

        #endregion Suported Controller Methods IDs & Attributes

        #region Fields



        #endregion

        /// <summary>
        /// The three checks are independent. If InitAction is none of Create, Update or View, req
        /// is left untouched.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitEvaluationSystemEditModelRequestMessage req)
        {
            if (Model.InitAction == EvaluationSystemEditInitActionEnum.Create)
            {
                req.EvaluationSystem = _createEvaluationSystem;
                // The action name is the enum member's name, for example "Create".
                req.ControllerInitActionName = EvaluationSystemEditInitActionEnum.Create.ToString();
            }
            if (Model.InitAction == EvaluationSystemEditInitActionEnum.Update)
            {
                req.EvaluationSystem = _updateEvaluationSystem;
                req.ControllerInitActionName = EvaluationSystemEditInitActionEnum.Update.ToString();
            }
            if (Model.InitAction == EvaluationSystemEditInitActionEnum.View)
            {
                req.EvaluationSystem = _viewEvaluationSystem;
                req.ControllerInitActionName = EvaluationSystemEditInitActionEnum.View.ToString();
            }
        }

        #region Node Properties Implementations
        /// <summary>
        /// Static object.Equals is used, so this is true in every perspective except
        /// ViewEvalSystem, including when CurrentPerspective is null.
        /// </summary>
        private bool? _EvaluationSystemEditViewModelPropHasCreateEvalSystemPerspectiveCheck()
        {
            return !Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.ViewEvalSystem);
        }
        /// <summary>
        /// Uses the same condition as the create-perspective check above: the update button is
        /// hidden only in ViewEvalSystem.
        /// </summary>
        private bool? _EvaluationSystemEditViewModelPropIsUpdateButtonVisibleCheck()
        {
            return !Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.ViewEvalSystem);
        }
        /// <summary>
        /// Always false, so the delete-tie-breaking-rule confirmation is never enabled.
        /// </summary>
        private static bool _EvaluationSystemEditViewModelConDeleteTieBreakingRuleItemConfirmEnabled()
        {
            return false;
        }

        /// <summary>
        /// The cast throws InvalidCastException if CurrentEvalSystem.Value holds any other type.
        /// </summary>
        private INode _EvaluationSystemEditViewModelPropDefineTieBreakingRulesTemplateItemTemplateSharingTypeNode()
        {
            return ((EvaluationSystemModelGenerated)Model.CurrentEvalSystem.Value).TemplateSharingType;
        }
        /// <summary>
        /// Builds one dropdown option per sharing type. The key is the prefix plus the member name,
        /// Text is the name and Value is its integer form. For example, a member with underlying
        /// value 2 gets Value "2".
        /// </summary>
        private MVCViewOption _EvaluationSystemEditViewModelDefineTieBreakerRulesTemplateSharingTypeOption(TemplateSharingTypeValueNode itemTemplateSharingType)
        {
            MVCViewOption _option = new MVCViewOption("CommonLibrary.Common.TemplateSharingType." + itemTemplateSharingType.Value.ToString())
            {
                Text = new StringValueWrapper(itemTemplateSharingType.Value.ToString()),
                Value = new StringValueWrapper(((int)itemTemplateSharingType.Value.Value).ToString()),
                Selected =
                    ((EvaluationSystemModelGenerated)Model.CurrentEvalSystem.Value).TemplateSharingType.HasValue &&
                    ((EvaluationSystemModelGenerated)Model.CurrentEvalSystem.Value).TemplateSharingType.Value.Equals(itemTemplateSharingType.Value)
            };
            return _option;
        }

        private MVCViewElement _EvaluationSystemEditViewModelPropDefineTieBreakerRulesTemplateSharingType()
        {
            return _selTemplateSharingType;
        }

        /// <summary>
        /// Equals(Model.IsEnabled, true) is true only when IsEnabled holds true; false or null both
        /// give false.
        /// </summary>
        private bool? _TieBreakerRuleItemTieBreakerRuleNameUrlAttribute()
        {
            return Equals(Model.IsEnabled, true);
        }
        /// <summary>
        /// Same enabled check as above, applied to the order-down link.
        /// </summary>
        private bool? _EvaluationSystemEditViewModelPropComboOrderDefineTieBreakerRuleItemOrderDownUrlAttribute()
        {
            return Equals(Model.IsEnabled, true);
        }
        private bool? _EvaluationSystemEditViewModelEnableComboOrderDefineTieBreakerRuleItemOrderDownUrlAttribute()
        {
            return Equals(Model.IsEnabled, true);
        }
        /// <summary>
        /// Same enabled check, applied to the order-up link.
        /// </summary>
        private bool? _EvaluationSystemEditViewModelEnableComboOrderDefineTieBreakerRuleItemOrderUpUrlAttribute()
        {
            return Equals(Model.IsEnabled, true);
        }

        private bool? _EvaluationSystemEditViewModelPropDefineTieBreakerRulesTemplateDefinedTieBreakerRuleListTieBreakerRuleNameUrlAttribute()
        {
            return Equals(Model.IsEnabled, true);
        }

        /// <summary>
        /// Returns the current evaluation system's DefineTieBreakingRules node, relying on the same
        /// cast as the sharing-type node.
        /// </summary>
        private INode _EvaluationSystemEditViewModelPropDefineTieBreakingRulesTemplateItemDefineTieBreakingRulesConfigurationColumnNode()
        {
            return ((EvaluationSystemModelGenerated)Model.CurrentEvalSystem.Value).DefineTieBreakingRules;
        }

        /// <summary>
        /// True only when the current step is not the first visible step and the step view mode is
        /// not PARTIAL. For example, step 2 in full mode gives true, while the first step gives
        /// false in any mode. The step comparison uses Model.StepManager, but the mode comes from
        /// _stpmStepManager.RealManager.
        /// </summary>
        private bool? _EvaluationSystemViewModelDefineFirstStepHasSomePerspective()
        {
            return !Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep()) &&
                   !(_stpmStepManager.RealManager.StepsViewMode ==
                     MVCStepManagerViewMode.PARTIAL);
        }
        /// <summary>
        /// True in every perspective other than CreateEvalSystem, so save-as-new is offered for
        /// update and view.
        /// </summary>
        private bool? _EvaluationSystemEditViewModelPropIsSaveAsNewButtonVisibleNotCreateEvalSystemPerspective()
        {
            return !Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.CreateEvalSystem);
        }

        /// <summary>
        /// Excludes both CreateEvalSystem and ViewEvalSystem, so UpdateEvalSystem satisfies it.
        /// </summary>
        private bool? _EvaluationSystemEditViewModelPropIsSaveAsNewButtonVisibleNotCreateNorViewEvalSystemPerspective()
        {
            return !Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.CreateEvalSystem) && !Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.ViewEvalSystem);
        }

        /// <summary>
        /// The printer-friendly button shows only in the CreateEvalSystem perspective.
        /// </summary>
        private bool? _EvaluationSystemEditViewModelPropIsPrinterFriendlyButtonVisibleCheck()
        {
            return Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.CreateEvalSystem);
        }

        /// <summary>
        /// Requires both the UpdateEvalSystem perspective and IsEnabled being true; a disabled
        /// model hides the button even while updating.
        /// </summary>
        private bool? _EvaluationSystemEditViewModelPropIsDorviFenButtonVisibleCheck()
        {
            return Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.UpdateEvalSystem) && Equals(Model.IsEnabled, true);
        }

        /// <summary>
        /// False on the last visible step, which hides whatever moves forward past it.
        /// </summary>
        private bool? _EvaluationSystemEditViewModelDefineHasEndStepPerspective()
        {
            return !Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep());
        }

        private INode _EvaluationSystemEditViewModelMultiLanguageSelectConNode()
        {
            return Model.MultiLanguageSelected;
        }

        /// <summary>
        /// The option key is null. Text and Value both use the item node itself rather than a
        /// converted string.
        /// </summary>
        private MVCViewOption _EvaluationSystemEditViewModelMultiLanguageSelectOption(StringValueNode itemMultiLanguageSelect)
        {
            MVCViewOption _option = new MVCViewOption((string)null)
            {
                Text = itemMultiLanguageSelect,
                Value = itemMultiLanguageSelect,
                Selected =
                    Model.MultiLanguageSelected.HasValue &&
                    Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
            };
            return _option;
        }

        /// <summary>
        /// Bottom toolbar counterpart of the first-step check, with the same two conditions.
        /// </summary>
        private bool? _EvaluationSystemViewModelDefineFirstStepHasSomePerspectiveBottom()
        {
            return !Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep()) &&
                   !(_stpmStepManager.RealManager.StepsViewMode ==
                     MVCStepManagerViewMode.PARTIAL);
        }

        /// <summary>
        /// Bottom counterpart: true outside CreateEvalSystem.
        /// </summary>
        private bool? _EvaluationSystemEditViewModelPropIsSaveAsNewButtonVisibleNotCreateEvalSystemPerspectiveBottom()
        {
            return !Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.CreateEvalSystem);
        }

        /// <summary>
        /// Bottom counterpart: true only outside the CreateEvalSystem and ViewEvalSystem
        /// perspectives.
        /// </summary>
        private bool? _EvaluationSystemEditViewModelPropIsSaveAsNewButtonVisibleNotCreateNorViewEvalSystemPerspectiveBottom()
        {
            return !Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.CreateEvalSystem) && !Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.ViewEvalSystem);
        }

        /// <summary>
        /// Bottom counterpart: true only in CreateEvalSystem.
        /// </summary>
        private bool? _EvaluationSystemEditViewModelPropIsPrinterFriendlyButtonVisibleCheckBottom()
        {
            return Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.CreateEvalSystem);
        }

        /// <summary>
        /// Bottom counterpart: requires UpdateEvalSystem and IsEnabled being true.
        /// </summary>
        private bool? _EvaluationSystemEditViewModelPropIsDorviFenButtonVisibleCheckBottom()
        {
            return Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.UpdateEvalSystem) && Equals(Model.IsEnabled, true);
        }

        /// <summary>
        /// Bottom counterpart of the last-step check: false on the last visible step.
        /// </summary>
        private bool? _EvaluationSystemEditViewModelDefineHasEndStepPerspectiveBottom()
        {
            return !Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep());
        }
        #endregion Node Properties Implementations
    }
}
