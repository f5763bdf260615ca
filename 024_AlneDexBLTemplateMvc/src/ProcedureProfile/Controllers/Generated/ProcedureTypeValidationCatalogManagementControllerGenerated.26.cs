using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Localizations;
using Fenlalio.CommonLibrary.MvcBase.Notifications.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.ServerSideMetaModels;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.ServerSideMetaModels.Toolbars;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ClientSide.Common;
using Fenlalio.CommonLibrary.MvcLib.ClientSide.NodeGraph;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Report;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Bases;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TypeEditors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TypeEditors.Fields;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.BusinessEntities;
using AlneDex.CommonBusiness.Services.Contracts.AwardedSubmissionValidationCatalog;
using AlneDex.CommonBusiness.Services.Contracts.CommonBusiness;
using AlneDex.CommonBusiness.Services.Contracts.EventCategoryManagement;
using AlneDex.CommonBusiness.Services.Contracts.LotCategoryManagement;
using AlneDex.CommonBusiness.Services.Contracts.ProcurementProcedureEvents;
using AlneDex.CommonBusiness.Services.Contracts.ProcurementProcedureLots;
using AlneDex.CommonBusiness.Services.Contracts.ProcurementProcedureManagement;
using AlneDex.CommonBusiness.Services.Contracts.ProcurementProcedureSubmissions;
using AlneDex.CommonBusiness.Services.Contracts.ProcurementProcedureSubmittedDocuments;
using AlneDex.CommonBusiness.Services.Contracts.QualificationAssessmentProcessRuleSetView;
using AlneDex.CommonBusiness.Services.Contracts.QualificationAssessmentRuleCatalog;
using AlneDex.CommonBusiness.Services.Contracts.ReferenceDataContractServices;
using AlneDex.CommonBusiness.Services.Contracts.RequestedServiceEvents;
using AlneDex.CommonBusiness.Services.Contracts.RequestedServiceLots;
using AlneDex.CommonBusiness.Services.Contracts.ResultEntityLevelComponentEvaluationCatalog;
using AlneDex.CommonBusiness.Services.Contracts.ResultEntityLevelEslProposalCatalog;
using AlneDex.CommonBusiness.Services.Contracts.ResultEntityLevelPropertyValueCatalog;
using AlneDex.CommonBusiness.Services.Contracts.ResultEntityLevelTotalEvaluationCatalog;
using AlneDex.CommonBusiness.Services.Contracts.SubmitedDocument;
using AlneDex.CommonBusiness.Services.Contracts.SupplierQualificationIndication;
using AlneDex.CommonBusiness.Services.Contracts.SupplierSubmissionTechnicalAssessment;
using AlneDex.CommonBusiness.Services.Contracts.TechnicalAssessmentSubmissionSearch;
using AlneDex.ProcurementProcedureDocuments.MetaModel.DocumentTemplateStructure;
using AlneDex.ReferenceData.Services.Contracts.CategoryCatalog;
using AlneDex.ReferenceData.Services.Contracts.MeasureCatalog;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.CalendarEventManagement;
using AlneDex.Services.Marketplace.Contracts.AwardEntityDistribution;
using AlneDex.Services.Marketplace.Contracts.AwardedSubmissionValidationCatalog;
using AlneDex.Services.Marketplace.Contracts.CommonBusiness;
using AlneDex.Services.Marketplace.Contracts.EvaluationCommittee;
using AlneDex.Services.Marketplace.Contracts.EventCategoryManagement;
using AlneDex.Services.Marketplace.Contracts.EvolutiveExpressionRuleSetManagement;
using AlneDex.Services.Marketplace.Contracts.GenericComponentPropertyManagement;
using AlneDex.Services.Marketplace.Contracts.GenericExpressionRuleSetManagement;
using AlneDex.Services.Marketplace.Contracts.GenericResultComponentPropertyValueManagement;
using AlneDex.Services.Marketplace.Contracts.LotCategoryManagement;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedureEvents;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedureLots;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedureManagement;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedureSubmissions;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedureSubmittedDocuments;
using AlneDex.Services.Marketplace.Contracts.QualificationAssessmentProcessRuleSetView;
using AlneDex.Services.Marketplace.Contracts.QualificationAssessmentRuleCatalog;
using AlneDex.Services.Marketplace.Contracts.RequestedServiceEvents;
using AlneDex.Services.Marketplace.Contracts.RequestedServiceLots;
using AlneDex.Services.Marketplace.Contracts.ResultEntityLevelComponentEvaluationCatalog;
using AlneDex.Services.Marketplace.Contracts.ResultEntityLevelEslProposalCatalog;
using AlneDex.Services.Marketplace.Contracts.ResultEntityLevelPropertyValueCatalog;
using AlneDex.Services.Marketplace.Contracts.ResultEntityLevelTotalEvaluationCatalog;
using AlneDex.Services.Marketplace.Contracts.ScoringAlgorithmManagement;
using AlneDex.Services.Marketplace.Contracts.SubmitedDocument;
using AlneDex.Services.Marketplace.Contracts.SupplierQualificationFormItemManagement;
using AlneDex.Services.Marketplace.Contracts.SupplierQualificationIndication;
using AlneDex.Services.Marketplace.Contracts.SupplierSubmissionTechnicalAssessment;
using AlneDex.Services.Marketplace.Contracts.TechnicalAssessmentSubmissionSearch;
using Fenlalio.ReferenceData.Services.Contracts.ExchangeRates;
using Fenlalio.ReferenceData.Services.Contracts.PricingTables;
using System.Runtime.Serialization.Json;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Services.Contracts;
using System.Linq;
using System.Configuration;
using AlneDex.CommonBusiness.Mvc.UIBase;
using AlneDex.CommonBusiness.Services.Contracts.ProcurementProcedureProfile;
using AlneDex.Mvc.Community.ConnectionProfile.Models;
using AlneDex.Mvc.Community.CommunityHostAuthentication.Helper;
using AlneDex.Mvc.Community.CommunityHostAuthentication.Models;
using AlneDex.Mvc.Community.Compliance.Models;
using AlneDex.Mvc.Community.Notifications.Models;
using AlneDex.Mvc.Community.UserSponsorsManagement.Models;
using AlneDex.Mvc.CompanyProfileCompliance.Models;
using AlneDex.Mvc.CompanyProfileManagement.CompanyProfileCompliance.Models;
using AlneDex.Mvc.CompanyProfileManagement.CompanyProfileCompliance.Views.Elements;
using AlneDex.Mvc.CompanyProfileManagement.CompanyProfileManagement.Models;
using AlneDex.Mvc.CompanyProfileManagement.CompanyProfileManagement.Views.Elements;
using AlneDex.Mvc.CompanyProfileManagement.ParticipantBlock.Models;
using AlneDex.Mvc.CompanyProfileManagement.ParticipantBlock.Views.Elements;
using AlneDex.Mvc.CompanyProfileManagement.ParticipantBlockEnroll.Models;
using AlneDex.Mvc.CompanyProfileManagement.ParticipantBlockEnroll.Views.Elements;
using AlneDex.Mvc.CompanyProfileManagement.Views.Elements;
using AlneDex.Mvc.CompanyProfileManagement.Views.Views.Elements;
using AlneDex.Mvc.CompanyProfileManagement.Views.Views.Views.Elements;
using AlneDex.Mvc.CompanyProfileManagement.Views.Views.Views.Views.Elements;
using AlneDex.Mvc.Marketplace.InitialAndUpcomingEvents.Models;
using AlneDex.Mvc.Marketplace.MaradaConvertion.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.CancelRequest.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.CancelRequest.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.CancelRequestManagement.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.CancelRequestManagement.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcedureEvaluationProperties.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcedureEvaluationProperties.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureAwardSummary.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureAwardSummary.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureBusinessParties.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureBusinessParties.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureContactPerson.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureContactPerson.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureCriteriaGrouping.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureCriteriaGrouping.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureCriteriaGroupingManagement.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureCriteriaGroupingManagement.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureEventManagement.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureEventManagement.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureEvents.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureEvents.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureEvaluationCalendar;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureEvaluationCalendar.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureEvaluationCalendar.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureJustifications.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureJustifications.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureLots.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureLots.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureManagement.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureManagement.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureOverviewByBCH.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureOverviewByBCH.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedurePartyBranding.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedurePartyBranding.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureProfile.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureProfilePresentation.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureProfilePresentation.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureSubmissions.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureSubmissions.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureSubmissionsProcess.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureSubmissionsProcess.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureSubmissionSnapShot.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureSubmissionSnapShot.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureSubmissionsSummary.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureSubmissionsSummary.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureSubmittedDocuments.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureSubmittedDocuments.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureTechnicalEvaluationByBCH.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureTechnicalEvaluationByEC.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureTechnicalEvaluationByEC.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureTechnicalEvaluationEvaluation.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureTechnicalEvaluationEvaluation.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureWinnerRequestsManagement.ProcurementProcedureWinnerRequests.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProcurementProcedureWinnerRequestsManagement.ProcurementProcedureWinnerRequests.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProposedAwardedSubmission.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProposedAwardedSubmission.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProposedAwardedSubmissionManagement.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ProposedAwardedSubmissionManagement.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.QualificationCriteria.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.QualificationCriteria.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.QualificationCriteriaApprovalByEC.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.QualificationCriteriaApprovalByEC.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.QualificationCriteriaByBCH.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.QualificationCriteriaByBCH.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.QualificationCriteriaByEC.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.QualificationCriteriaByEC.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ResultPropertyGroupValue.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ResultPropertyGroupValue.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ResultPropertyGroupValueManagement.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ResultPropertyGroupValueManagement.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ResultQualificationCriteriaValue.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ResultQualificationCriteriaValue.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ResultQualificationCriteriaValueManagement.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ResultQualificationCriteriaValueManagement.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ResultQualificationGroupValue.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ResultQualificationGroupValue.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ResultQualificationGroupValueManagement.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ResultQualificationGroupValueManagement.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ResultSupplierQualificationValue.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureManagementCommon.ResultSupplierQualificationValue.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedurePreAwarding.ProposedAwardedSubmission.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedurePreAwarding.ProposedAwardedSubmission.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProceduresBidding.ProcurementProcedurePriceBidding.Models;
using AlneDex.Mvc.Marketplace.ProcurementProceduresBidding.ProcurementProcedurePriceBidding.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProceduresManadementInBCH.ProcurementProcedureCommercialEvaluationByBCH.Models;
using AlneDex.Mvc.Marketplace.ProcurementProceduresManadementInBCH.ProcurementProcedureCommercialEvaluationByBCH.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProceduresManadementInBCH.ProcurementProcedureCommercialEvaluationByEC.Models;
using AlneDex.Mvc.Marketplace.ProcurementProceduresManadementInBCH.ProcurementProcedureCommercialEvaluationByEC.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProceduresManadementInBCH.ProcurementProcedureCommercialSealByBCH.Models;
using AlneDex.Mvc.Marketplace.ProcurementProceduresManadementInBCH.ProcurementProcedureCommercialSealByBCH.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProceduresManadementInBCP.ProcurementProcedureMyBidding.Models;
using AlneDex.Mvc.Marketplace.ProcurementProceduresManadementInBCP.ProcurementProcedureMyBidding.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureSubmissionsEvaluation.AwardedSubmissionValidationCatalog.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureSubmissionsEvaluation.AwardedSubmissionValidationCatalog.Views.Elements;
using AlneDex.Mvc.Marketplace.ProcurementProcedureTechnicalDocuments.SubmitedDocument.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedureTechnicalDocuments.SubmitedDocument.Views.Elements;
using AlneDex.Mvc.Marketplace.SupplierQualificationManagement.Models;
using AlneDex.Mvc.Marketplace.SupplierQualificationManagement.Views.Elements;
using AlneDex.Mvc.Marketplace.SupplierQualificationSubmissionIndication.Common.Models;
using AlneDex.Mvc.Marketplace.SupplierQualificationSubmissionIndication.Common.Views.Elements;
using AlneDex.Mvc.Marketplace.SupplierSubmissionTechnicalAssessment.Models;
using AlneDex.Mvc.Marketplace.SupplierSubmissionTechnicalAssessment.TechnicalAssessmentEvaluationWorklist.Models;
using AlneDex.Mvc.Marketplace.SupplierSubmissionTechnicalAssessment.TechnicalAssessmentEvaluationWorklist.Views.Elements;
using AlneDex.Mvc.Marketplace.TechnicalAssessmentSubmissionSearch.Models;
using AlneDex.Mvc.Marketplace.TechnicalAssessmentSubmissionSearch.Views.Elements;
using AlneDex.Mvc.SupplierCommunityProfileManagement.SupplierQualificationSubmissionIndicationManagement.Models;
using AlneDex.Mvc.SupplierCommunityProfileManagement.SupplierQualificationSubmissionIndicationManagement.Views.Elements;
using AlneDex.Mvc.SupplierCommunityProfileManagement.SupplierSubmissionQualification.Models;
using AlneDex.Mvc.SupplierCommunityProfileManagement.SupplierSubmissionQualification.Views.Elements;
using AlneDex.Mvc.SupplierCommunityProfileManagement.SupplierSubmissionQualificationManagement.Models;
using AlneDex.Mvc.SupplierCommunityProfileManagement.SupplierSubmissionQualificationManagement.Views.Elements;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Elements;
using System;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedureManagement.Generated;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
    {
        #region Common

        /// <summary>
        /// Copies the init response into the screen model, field by field. Each field is written
        /// only when the response carries something for it. Otherwise the model keeps whatever it
        /// already held, so a partial response never blanks out existing values. After each copy,
        /// OriginalValue is set to the same value as Value, so every filled field starts with its
        /// current and original values equal.
        /// </summary>
        protected virtual void FillModel(InitProcedureTypeValidationCatalogManagementModelResponseMessage resp)
        {
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // Transform gets the model's current value as its first argument along with the
                // response data, and its result replaces Model.MatchingResult.Value.
                Model.MatchingResult.Value = ProcedureProfileModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // Setting OriginalValue right after Value makes the freshly loaded results the
                // baseline. Reversing these two lines would store the old value as the original.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = ProcedureProfileModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // Scalar fields are copied whenever they are non-null, with no emptiness test. A value
            // such as false or 0 is still applied.
            if (resp.DisplayAdvancedParams!= null)
            {
                Model.DisplayAdvancedParams.Value                = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue        = Model.DisplayAdvancedParams.Value;
            }
            
            if (resp.SearchExecuted!= null)
            {
                Model.SearchExecuted.Value                = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue        = Model.SearchExecuted.Value;
            }
            
            // PageNumber, StartIndex and EndIndex are copied independently. A response that sets
            // only some of them leaves the others at their earlier model values.
            if (resp.PageNumber!= null)
            {
                Model.PageNumber.Value                = resp.PageNumber;
                Model.PageNumber.OriginalValue        = Model.PageNumber.Value;
            }
            
            if (resp.StartIndex!= null)
            {
                Model.StartIndex.Value                = resp.StartIndex;
                Model.StartIndex.OriginalValue        = Model.StartIndex.Value;
            }
            
            if (resp.EndIndex!= null)
            {
                Model.EndIndex.Value                = resp.EndIndex;
                Model.EndIndex.OriginalValue        = Model.EndIndex.Value;
            }
            // CurrentPagingStyle is read later by SetGridState and SetCustomSearchGridState. Only
            // 0 and 1 have an effect there.
            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value                = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue        = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value                = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue        = Model.CustomSearchMode.Value;
            }
            // SelectedFolder and ExtraFolders go through CommonModelsAdapter, not
            // ProcedureProfileModelsAdapter like the catalog fields.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            // Collections are copied only when non-null and holding at least one item. An empty
            // list from the server is treated the same as a missing one: the model's existing list
            // is left in place rather than cleared. Code that expects an empty response to reset
            // the list must handle that itself.
            if (resp.ProcedureProfileCatalogStates != null && resp.ProcedureProfileCatalogStates.Count > 0)
            {
                Model.ProcedureProfileCatalogStates.Value = ProcedureProfileModelsAdapter.Transform(Model.ProcedureProfileCatalogStates.Value, resp.ProcedureProfileCatalogStates);
                Model.ProcedureProfileCatalogStates.OriginalValue = Model.ProcedureProfileCatalogStates.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                // The custom-query result rows and columns are converted by the query-builder
                // adapter. Each is filled on its own condition, so one may be updated while the
                // other keeps its earlier content.
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            // Runs after every field has been processed, so an override sees the fully filled
            // model, including the OriginalValue baselines.
            OnAfterFillModel();
        }
        
        /// <summary>
        /// Builds the request for the initial load from the current model state and the logged-in
        /// user.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitProcedureTypeValidationCatalogManagementModelRequestMessage req)
        {
            // A fresh parameters object is created on every call, and FillQueryParameters below
            // writes into it. Any InitialSearchParameters already on req are discarded.
            req.InitialSearchParameters = new  AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract();
            // Sends the perspective as its ToString() text.
            req.PerpectiveName= Model.CurrentPerspective.ToString();
            req.LoggedUserCode = this.CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            // Runs after the perspective, user and screen code are set, but it only receives the
            // search parameters object, not req.
            FillQueryParameters(req.InitialSearchParameters);
            // ControllerInitActionName is set only for the Index init action. For any other
            // InitAction the field is left as the request already had it.
            if (Model.InitAction == ProcedureTypeValidationCatalogManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = ProcedureTypeValidationCatalogManagementInitActionEnum.Index.ToString();
            }
        }
         /// <summary>
         /// Applies the paging style, current page and page size from the model to the main result
         /// grid.
         /// </summary>
         public virtual void SetGridState()
            {
                // A style of 0 selects Standard and 1 selects Responsive. A null value fails both
                // comparisons, and any other number leaves the grid's current style unchanged.
                if (Model.CurrentPagingStyle.Value == 0 &&
                    Model.CurrentPagingStyle.Value != null)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Standard);
                }
                else if(Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
                {
                     _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Responsive);
                }
                // Requires both a page number and an active paginator. When either is missing,
                // neither the current page nor the page size is touched, so the grid keeps its own
                // defaults.
                if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
                    
                {
                     // Value.Value unwraps the nullable page number. The null test above
                     // guarantees it has a value here.
                     _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                    // The page size comes from the DefaultGridPageSize app setting on every call.
                    // int.Parse throws ArgumentNullException if the key is absent and
                    // FormatException if its text is not an integer. Either exception aborts the
                    // grid setup after CurrentPage has already been set.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
        /// <summary>
        /// Same rules as SetGridState, applied to the custom-query grid. Both grids read the same
        /// CurrentPagingStyle and PageNumber, so a page number set for one view carries over to the
        /// other.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            // 0 maps to Standard and 1 to Responsive. Null or any other value leaves the custom
            // grid's style as it is.
            if (Model.CurrentPagingStyle.Value == 0 &&
                Model.CurrentPagingStyle.Value != null)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Standard);
            }
            else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Responsive);
            }
            // The page state is applied only when the custom grid has an active paginator. This
            // check comes after the style is set, so the paginator present at this point is the
            // one active after that change.
            if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)

            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // Reads the same DefaultGridPageSize setting as the main grid, so both grids
                // always get the same page size. A setting of 25, for example, gives pages of 25
                // rows in each. A missing or non-numeric setting throws here as well.
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        #endregion
    }
}
