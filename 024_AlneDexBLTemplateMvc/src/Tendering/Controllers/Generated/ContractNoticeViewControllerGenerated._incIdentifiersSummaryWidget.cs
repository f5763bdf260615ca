/*
 * Provides on-demand access to two included child controllers and a set of predicates derived from
 * the contract notice view model. FillInitModelRequestMessage copies the index-action parameters
 * into the init request only when the model was opened through the Index action. Each getter
 * builds its include element on first use, then asks the element's ModelCreator to load the model
 * if no controller is attached yet. The predicates combine the model's access, dossier,
 * interest-state and permission flags to decide which interest actions apply.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Include element for the identifiers summary widget; it stays null until
        /// InitializeIdentifiersSummaryWidgetElement runs, which
        /// GetIdentifiersSummaryWidgetController triggers on first call.
        /// </summary>
        protected MVCViewInclude<IdentifiersSummaryWidgetController, IdentifiersSummaryWidgetModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
            _incIdentifiersSummaryWidget;

        /// <summary>
        /// For any InitAction other than Index the request is left untouched, so none of the index
        /// fields are copied.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(
            InitContractNoticeViewModelRequestMessage req)
        {
            if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewInitActionEnum.Index)
            {
                req.Notice = _indexNotice;
                req.ProcessCodeSupplier = _indexProcessCodeSupplier;

                // Calling ToString on the enum yields the member name, so the request carries the
                // text "Index".
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewInitActionEnum.Index.ToString();
            }
        }

        #region Helper Getters

        /// <summary>
        /// Lazy two-step setup: create the element if missing, then load its model when
        /// IncludedController is still null. LoadModel receives the element itself, so the element
        /// must exist first. The result is whatever IncludedController holds after that load.
        /// </summary>
        protected IdentifiersSummaryWidgetController GetIdentifiersSummaryWidgetController()
        {
            if (_incIdentifiersSummaryWidget == null)
                InitializeIdentifiersSummaryWidgetElement();
            if (_incIdentifiersSummaryWidget.IncludedController == null)
                _incIdentifiersSummaryWidget.ModelCreator.LoadModel(_incIdentifiersSummaryWidget);
            return _incIdentifiersSummaryWidget.IncludedController;
        }
        /// <summary>
        /// Same create-then-load pattern, applied to the categorization include stored in the
        /// row-categorization cell field.
        /// </summary>
        protected CategorizationEditController GetDossierCategorizationController()
        {
            if (_trRowCategorizationTdCell1IncDossierCategorization == null)
                InitializeRowCategorizationCell1DossierCategorizationElement();
            if (_trRowCategorizationTdCell1IncDossierCategorization.IncludedController == null)
                _trRowCategorizationTdCell1IncDossierCategorization.ModelCreator.LoadModel(_trRowCategorizationTdCell1IncDossierCategorization);
            return _trRowCategorizationTdCell1IncDossierCategorization.IncludedController;
        }
        #endregion

        #region For IFs
        private ToolBarEnum? CurrentToolBarItem()
        {
            return GetToolBarSelectedItem();
        }
        /// <summary>
        /// The result wraps folderLabel alone; folderName has no effect on the returned value.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabelValue(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        private bool? IsNoticeAccessibleCondition1()
        {
            return Model.HasAccessToContractNotice.Value.Value;
        }
        /// <summary>
        /// Example: no submitted replies, access granted, dossier present, actions available and
        /// state Interested gives true even if CanUnConfirmInterest is false. State
        /// ConfirmedInterested gives true only when CanUnConfirmInterest is also true.
        /// </summary>
        private bool? CanWithdrawInterest()
        {
            return Model.HasSubmittedReplies.Value.Value == false
                && Model.HasAccessToContractNotice.Value.Value
                && Model.HasOpportunityDossier.Value.Value
                && Model.UserActionsAvailable.Value.Value
                && ((Model.CanUnConfirmInterest.Value.Value && Model.OpportunityDossierInterestState.Value == RelatedPPIStateDataContract.ConfirmedInterested)
                    || Model.OpportunityDossierInterestState.Value == RelatedPPIStateDataContract.Interested);
        }
        /// <summary>
        /// Confirming requires the dossier state to be exactly Interested and AllowConfirmInterest
        /// to be set, along with access, an existing dossier and available user actions.
        /// </summary>
        private bool? CanConfirmInterest()
        {
            return Model.HasAccessToContractNotice.Value.Value
                && Model.HasOpportunityDossier.Value.Value
                && Model.UserActionsAvailable.Value.Value
                && Model.OpportunityDossierInterestState.Value == RelatedPPIStateDataContract.Interested
                && Model.AllowConfirmInterest.Value.Value;
        }
        /// <summary>
        /// Example: with no dossier, the last clause holds, so AllowShowInterest must be true. With
        /// a dossier, the middle clause already holds, but the state must be NotInterested.
        /// </summary>
        private bool? CanShowInterest()
        {
            return Model.HasAccessToContractNotice.Value.Value
                && Model.UserActionsAvailable.Value.Value == true
                && (Model.AllowShowInterest.Value.Value == true || Model.HasOpportunityDossier.Value.Value == true)
                && (Model.HasOpportunityDossier.Value.Value == false || Model.OpportunityDossierInterestState.Value == RelatedPPIStateDataContract.NotInterested);
        }
        private bool? HasOpportunityDossierIdentifier()
        {
            // Only checks whether an identifier value is present, not what it contains.
            return Model.OpportunityDossierUniqueIdentifier.HasValue;
        }
        private static bool FalseCondition1()
        {
            return false;
        }
        private static bool FalseCondition2()
        {
            return false;
        }
        private bool? HasAnnualPurchasingPlanYear()
        {
            // A year of 0 counts as no plan year; any other value, including a negative one, gives
            // true.
            return !(Model.AnnualPurchasingPlan.Value.Year.Value == 0);
        }
        private static bool TrueCondition()
        {
            return true;
        }
        private bool? IsNoticeAccessibleCondition2()
        {
            return Model.HasAccessToContractNotice.Value.Value;
        }
        private bool? IsNoticeAccessibleCondition3()
        {
            return Model.HasAccessToContractNotice.Value.Value;
        }
        private static bool FalseCondition3()
        {
            return false;
        }
        private static bool FalseCondition4()
        {
            return false;
        }
        private static bool FalseCondition5()
        {
            return false;
        }
        private bool? IsExportableToExcelCondition()
        {
            return Model.IsExportableToExcel.Value.Value;
        }
        private static bool FalseCondition6()
        {
            return false;
        }
        private bool? IsNoticeAccessibleCondition4()
        {
            return Model.HasAccessToContractNotice.Value.Value;
        }
        private static bool FalseCondition7()
        {
            return false;
        }
        #endregion
    }
}
