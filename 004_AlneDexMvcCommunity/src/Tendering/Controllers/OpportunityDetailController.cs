/*
 * Customizes the generated opportunity detail page by overriding its fill and initialization
 * hooks. Each override calls the base method first and then adjusts what the base produced. The
 * overrides derive payment-plan visibility from the current notice, register extra screen codes,
 * put file URLs into three HTML script templates and hide reply download links that have no
 * received envelopes. They also wire both access-opportunity buttons either to a login-or-register
 * modal or to a redirect action, depending on whether the user has an access id.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public partial class OpportunityDetailController : OpportunityDetailControllerGenerated, IMVCViewFlatTreeController
    {
        private const string AWARD_DETAIL_FLAT_TREE_DATA = "AwardDetailFTData";
        //infinite scroll for map
        public const int BIL_MAP_INFINITESCROLL_PAGE_SIZE = 50;

        #region Page Init

        /// <summary>
        /// The base fill must run first so that Model and CurrentNotice are populated. The flag
        /// then starts false and becomes true only when the whole settings chain is present and set
        /// to true. For example, a null FinancialSettings leaves it false, a stored false leaves it
        /// false, and a stored true sets it true.
        /// </summary>
        protected override void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitOpportunityDetailModelResponseMessage resp)
        {
            base.FillModel(resp);

            // Resetting to false here means any missing link in the chain below leaves the payment
            // plan hidden, whatever the base fill set.
            Model.IsDefinePaymentPlanVisible.Value = false;

            // Every level is checked for null and for HasValue before its Value is read, so no
            // level of the chain is dereferenced when it is empty.
            if (Model.CurrentNotice != null && Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings != null && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible != null && Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible.HasValue)
            {
                bool? isDefineSet = Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible.Value;

                // Reading isDefineSet.Value cannot fail, because the HasValue check above already
                // holds. The assignment inside therefore always writes true.
                if (isDefineSet.Value)
                {
                    Model.IsDefinePaymentPlanVisible.Value = Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible.Value;
                }
            }
        }

        /// <summary>
        /// AddIfNew keeps the list free of duplicates when the base method or another hook has
        /// already added the same code. These codes are appended to whatever the base registered.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            IncludedScreenCodes.AddIfNew("BusinessLine.TenderingSupport.SingleLogicalQuestionSupplier");
            IncludedScreenCodes.AddIfNew("BusinessLine.TenderingSupport.SingleAttachmentQuestionSupplier");
            IncludedScreenCodes.AddIfNew("BusinessLine.TenderingSupport.SingleAttachmentWithTemplateQuestionSupplier");
            IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ProcedureEdit");
            IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.EvaluationConfigView");
            IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ChangeRequestSettingsForAmendment");

            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ItemIntegrationStateEnum");
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.SPGRIntegrationState");

            IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.ExpenseTypeEnum");
            IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.BudgetOriginEnum");
            IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.CDPStates");

            IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.ItemIntegrationStateEnum");
            IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.TimeUnitLov");

            IncludedScreenCodes.AddIfNew("Marketplace.Tendering.EvaluationConfigDefinitionType");

            IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.VariableDataType");
            IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.ValueAssignmentType");
            IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.TieBreakRuleType");
        }

        /// <summary>
        /// The base builds the script text containing a literal {FILE_URL} marker. That marker is
        /// replaced only when a URL exists. With a null or empty URL the marker stays in the text
        /// unchanged.
        /// </summary>
        public override void InitializeQuestionnaireHTMLScriptElement()
        {
            base.InitializeQuestionnaireHTMLScriptElement();

            if (!string.IsNullOrEmpty(Model.QuestionnaireHtmlUrl.Value))
            {
                _scrQuestionnaireHTMLScript.Text.Value = _scrQuestionnaireHTMLScript.Text.Value.Replace(@"{FILE_URL}", Model.QuestionnaireHtmlUrl.Value);
            }
        }

        /// <summary>
        /// This follows the same placeholder rule as the questionnaire script, using the evaluation
        /// HTML URL.
        /// </summary>
        public override void InitializeEvaluationHTMLScriptElement()
        {
            base.InitializeEvaluationHTMLScriptElement();

            if (!string.IsNullOrEmpty(Model.EvaluationHtmlUrl.Value))
            {
                _scrEvaluationHTMLScript.Text.Value = _scrEvaluationHTMLScript.Text.Value.Replace(@"{FILE_URL}", Model.EvaluationHtmlUrl.Value);
            }
        }

        /// <summary>
        /// This follows the same placeholder rule again, using the budget settings HTML URL.
        /// </summary>
        public override void InitializeBudgetSettingsHTMLScriptElement()
        {
            base.InitializeBudgetSettingsHTMLScriptElement();

            if (!string.IsNullOrEmpty(Model.BudgetSettingsHtmlUrl.Value))
            {
                _scrBudgetSettingsHTMLScript.Text.Value = _scrBudgetSettingsHTMLScript.Text.Value.Replace(@"{FILE_URL}", Model.BudgetSettingsHtmlUrl.Value);
            }
        }

        /// <summary>
        /// A null UserAccessId marks a user without access, and the button opens the
        /// Users/LoginOrRegister Index page in an 850 by 650 modal. Otherwise it calls
        /// RedirectToContractNotice on this controller. Triggers are added to OnClick, so any
        /// trigger the base attached remains.
        /// </summary>
        public override void InitializeAccessOpportunityElement()
        {
            base.InitializeAccessOpportunityElement();

            if (object.Equals(UserContext.CurrentUserContext.UserAccessId, null))
            {
                MVCViewElementOpenPageInModalDialogBoxTrigger triggerCall = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                triggerCall.ActionName = "Index";
                triggerCall.AreaName = "Users";
                triggerCall.ControllerName = "LoginOrRegister";
                triggerCall.ShowTitle = true;
                triggerCall.ModalClose = true;
                triggerCall.IframeScrollBar = true;
                triggerCall.DialogWidth = 850;
                triggerCall.DialogHeight = 650;
                triggerCall.ModalDialogId = "LoginOrRegisterModal";

                // The notice UID travels as the NoticeUID argument so the login dialog receives
                // the current notice.
                var arg = new MVCViewArgument();
                arg.Name = "NoticeUID";
                arg.Value = Model.CurrentNoticeUID;

                triggerCall.Arguments = new MVCViewArgumentCollection();

                triggerCall.Arguments.Add(arg);

                _btnAccessOpportunity.OnClick.Add(triggerCall);
            }
            else
            {
                MVCViewElementCallActionTrigger triggerCall = new MVCViewElementCallActionTrigger();
                triggerCall.ActionName = "RedirectToContractNotice";
                triggerCall.AreaName = "Tendering";
                triggerCall.ControllerName = "OpportunityDetail";

                _btnAccessOpportunity.OnClick.Add(triggerCall);
            }
        }

        /// <summary>
        /// The base builds the download link for row rowIdxBiddersList. This override only hides it
        /// when ReceivedEnvelopesIds has no value or holds zero items, and otherwise returns it as
        /// the base made it.
        /// </summary>
        public override MVCViewLink InitializeReplyDocumentDownloadP2GenElement(MVCViewElement downloadReplyColumn, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
        {
            MVCViewLink res = base.InitializeReplyDocumentDownloadP2GenElement(downloadReplyColumn, item, rowIdxBiddersList);

            if (!item.Value.ReceivedEnvelopesIds.HasValue || item.Value.ReceivedEnvelopesIds.Value.Count() <= 0)
            {
                res.IsVisible = BooleanValueWrapper.FALSE;
            }

            return res;
        }

        /// <summary>
        /// This repeats the access-button wiring for the toolbar placeholder button with the same
        /// dialog settings and redirect target. A change to one branch likely belongs in
        /// InitializeAccessOpportunityElement too.
        /// </summary>
        public override void InitializeToolBarPlaceholderAccessOpportunityElement()
        {
            base.InitializeToolBarPlaceholderAccessOpportunityElement();

            if (object.Equals(UserContext.CurrentUserContext.UserAccessId, null))
            {
                MVCViewElementOpenPageInModalDialogBoxTrigger triggerCall = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                triggerCall.ActionName = "Index";
                triggerCall.AreaName = "Users";
                triggerCall.ControllerName = "LoginOrRegister";
                triggerCall.ShowTitle = true;
                triggerCall.ModalClose = true;
                triggerCall.IframeScrollBar = true;
                triggerCall.DialogWidth = 850;
                triggerCall.DialogHeight = 650;
                triggerCall.ModalDialogId = "LoginOrRegisterModal";

                var arg = new MVCViewArgument();
                arg.Name = "NoticeUID";
                arg.Value = Model.CurrentNoticeUID;

                triggerCall.Arguments = new MVCViewArgumentCollection();

                triggerCall.Arguments.Add(arg);

                _tbToolBarPlaceholderBtnAccessOpportunity.OnClick.Add(triggerCall);
            }
            else
            {
                // The redirect trigger carries no arguments, unlike the modal branch, so the
                // action gets nothing from this trigger about which notice is shown.
                MVCViewElementCallActionTrigger triggerCall = new MVCViewElementCallActionTrigger();
                triggerCall.ActionName = "RedirectToContractNotice";
                triggerCall.AreaName = "Tendering";
                triggerCall.ControllerName = "OpportunityDetail";

                _tbToolBarPlaceholderBtnAccessOpportunity.OnClick.Add(triggerCall);
            }
        }
        #endregion
    }
}
