/*
 * Copies the response to the buyer dossier workspace detail initialisation into the controller's
 * Model, one field at a time, and then calls the after-fill hook. Each Model field is a wrapper
 * with a Value and an OriginalValue. Each copy sets Value from the response and then sets
 * OriginalValue to that same Value, so the two agree right after filling. A field the response
 * leaves empty is skipped, and the Model keeps whatever that wrapper held before the call. Nested
 * objects go through the procedure profile, tendering or common model adapters. Flat values are
 * assigned as they are.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.CommonBusiness.Mvc;
    
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Models.Base;

	using Fenlalio.CommonLibrary.Cache;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.DataSheetManager;
    
	using AlneDex.Services.Community.Client;
	using AlneDex.Services.Marketplace.Client;
	using AlneDex.Services.Archive.Client;
    
    using AlneDex.Services.Marketplace.Contracts.Tendering;


    public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkspaceDetailModel>
    {
		/// <summary>
		/// Runs through every response field in a fixed order and finishes with OnAfterFillModel,
		/// which is the only call made after the copies. Because it is virtual, a derived
		/// controller can replace the whole mapping. If it does, it must also call OnAfterFillModel
		/// itself or that hook never runs. A null resp throws at the first member access, because
		/// nothing here guards against it.
		/// </summary>
		protected virtual void FillModel(InitBuyerDossierWorkspaceDetailModelResponseMessage resp)
		{
			// The adapter receives the current Model value as well as the response object, and
			// whatever it returns becomes the new Value. The same pattern is used for
			// CurrentDossier, RequestList, SelectedFolder and FindingInSelectedFolder.
			if (resp.CurrentStep != null)
			{
				(Model.CurrentStep).Value = ProcedureProfileModelsAdapter.Transform((Model.CurrentStep).Value, resp.CurrentStep);
				(Model.CurrentStep).OriginalValue = (Model.CurrentStep).Value;
			}
			// If the response carries no dossier, the previous dossier in the Model stays in
			// place. Nothing here resets it to null.
			if (resp.CurrentDossier != null)
			{
				(Model.CurrentDossier).Value = TenderingModelsAdapter.Transform((Model.CurrentDossier).Value, resp.CurrentDossier);
				(Model.CurrentDossier).OriginalValue = (Model.CurrentDossier).Value;
			}
			// Reference-typed fields are tested with a null check. An empty string is not null, so
			// it is still copied and will overwrite an earlier value.
			if(resp.BuyerDossierUniqueIdentifier != null)
			{
				(Model.BuyerDossierUniqueIdentifier).Value = resp.BuyerDossierUniqueIdentifier;
				(Model.BuyerDossierUniqueIdentifier).OriginalValue = (Model.BuyerDossierUniqueIdentifier).Value;
			}
			// PPI is copied as it is, with no adapter. Only null skips it.
			if(resp.PPI != null)
			{
				(Model.PPI).Value = resp.PPI;
				(Model.PPI).OriginalValue = (Model.PPI).Value;
			}
			// Nullable value fields are tested with HasValue, and the nullable itself is assigned
			// rather than its underlying value. The Model wrapper therefore holds a nullable type.
			// Once the guard passes, the stored value is never null.
			if (resp.NoAccessToBuyerDossier.HasValue)
			{
				(Model.NoAccessToBuyerDossier).Value = resp.NoAccessToBuyerDossier;
				(Model.NoAccessToBuyerDossier).OriginalValue = (Model.NoAccessToBuyerDossier).Value;
			}
			if(resp.SelectedRequestUniqueIdentifier != null)
			{
				(Model.SelectedRequestUniqueIdentifier).Value = resp.SelectedRequestUniqueIdentifier;
				(Model.SelectedRequestUniqueIdentifier).OriginalValue = (Model.SelectedRequestUniqueIdentifier).Value;
			}
			if(resp.RequestReference != null)
			{
				(Model.RequestReference).Value = resp.RequestReference;
				(Model.RequestReference).OriginalValue = (Model.RequestReference).Value;
			}
			if(resp.RequestName != null)
			{
				(Model.RequestName).Value = resp.RequestName;
				(Model.RequestName).OriginalValue = (Model.RequestName).Value;
			}
			// The due date and the publishing date below are copied as received. No time zone
			// conversion happens here, even though TimeZoneCode is copied later in the same
			// method.
			if (resp.RequestDueDateForReceivingReplies.HasValue)
			{
				(Model.RequestDueDateForReceivingReplies).Value = resp.RequestDueDateForReceivingReplies;
				(Model.RequestDueDateForReceivingReplies).OriginalValue = (Model.RequestDueDateForReceivingReplies).Value;
			}
			if (resp.RequestOnlinePublishingDate.HasValue)
			{
				(Model.RequestOnlinePublishingDate).Value = resp.RequestOnlinePublishingDate;
				(Model.RequestOnlinePublishingDate).OriginalValue = (Model.RequestOnlinePublishingDate).Value;
			}
			// The state text, the base state colour and the untranslated state further down are
			// three separate fields. Each is copied on its own, with no check that they agree with
			// each other.
			if(resp.BuyerDossierState != null)
			{
				(Model.BuyerDossierState).Value = resp.BuyerDossierState;
				(Model.BuyerDossierState).OriginalValue = (Model.BuyerDossierState).Value;
			}
			if(resp.BaseStateColor != null)
			{
				(Model.BaseStateColor).Value = resp.BaseStateColor;
				(Model.BaseStateColor).OriginalValue = (Model.BaseStateColor).Value;
			}
			// RequestBaseState is a nullable value, while RequestState and
			// RequestStateWithoutTranslation are null-checked references. Either kind can be
			// missing while the others are present.
			if (resp.RequestBaseState.HasValue)
			{
				(Model.RequestBaseState).Value = resp.RequestBaseState;
				(Model.RequestBaseState).OriginalValue = (Model.RequestBaseState).Value;
			}
			if(resp.RequestState != null)
			{
				(Model.RequestState).Value = resp.RequestState;
				(Model.RequestState).OriginalValue = (Model.RequestState).Value;
			}
			if(resp.RequestStateWithoutTranslation != null)
			{
				(Model.RequestStateWithoutTranslation).Value = resp.RequestStateWithoutTranslation;
				(Model.RequestStateWithoutTranslation).OriginalValue = (Model.RequestStateWithoutTranslation).Value;
			}
			if (resp.IsRequestEditable.HasValue)
			{
				(Model.IsRequestEditable).Value = resp.IsRequestEditable;
				(Model.IsRequestEditable).OriginalValue = (Model.IsRequestEditable).Value;
			}
			if(resp.ProcedureProfileName != null)
			{
				(Model.ProcedureProfileName).Value = resp.ProcedureProfileName;
				(Model.ProcedureProfileName).OriginalValue = (Model.ProcedureProfileName).Value;
			}
			if(resp.ProcedurePhase != null)
			{
				(Model.ProcedurePhase).Value = resp.ProcedurePhase;
				(Model.ProcedurePhase).OriginalValue = (Model.ProcedurePhase).Value;
			}
			if(resp.BusinessOperationName != null)
			{
				(Model.BusinessOperationName).Value = resp.BusinessOperationName;
				(Model.BusinessOperationName).OriginalValue = (Model.BusinessOperationName).Value;
			}
			if(resp.BusinessOperationNameAlt != null)
			{
				(Model.BusinessOperationNameAlt).Value = resp.BusinessOperationNameAlt;
				(Model.BusinessOperationNameAlt).OriginalValue = (Model.BusinessOperationNameAlt).Value;
			}
			// The counts below are copied whenever they have a value, so a count of zero is
			// stored. A missing count leaves the earlier number in place.
			if (resp.SendMessageRecipientsGroupPublic.HasValue)
			{
				(Model.SendMessageRecipientsGroupPublic).Value = resp.SendMessageRecipientsGroupPublic;
				(Model.SendMessageRecipientsGroupPublic).OriginalValue = (Model.SendMessageRecipientsGroupPublic).Value;
			}
			if (resp.NumberOfRequests.HasValue)
			{
				(Model.NumberOfRequests).Value = resp.NumberOfRequests;
				(Model.NumberOfRequests).OriginalValue = (Model.NumberOfRequests).Value;
			}
			if (resp.NumberOfMessages.HasValue)
			{
				(Model.NumberOfMessages).Value = resp.NumberOfMessages;
				(Model.NumberOfMessages).OriginalValue = (Model.NumberOfMessages).Value;
			}
			if (resp.IsMessagesIconAvailable.HasValue)
			{
				(Model.IsMessagesIconAvailable).Value = resp.IsMessagesIconAvailable;
				(Model.IsMessagesIconAvailable).OriginalValue = (Model.IsMessagesIconAvailable).Value;
			}
			// This is the only field with an extra condition. Besides being non-null, the list
			// must have at least one entry, so a response with an empty list leaves the Model's
			// previous RequestList in place instead of clearing it. For example, if the Model held
			// three requests and the response brings zero, Value and OriginalValue still describe
			// those three.
			if(resp.RequestList != null && resp.RequestList.Count > 0)
			{
				(Model.RequestList).Value = TenderingModelsAdapter.Transform((Model.RequestList).Value, resp.RequestList);
				(Model.RequestList).OriginalValue = (Model.RequestList).Value;
			}
			// The decimal-place count is copied as an opaque value. No range check is made here.
			if (resp.RequestTotalDecimalPlaces.HasValue)
			{
				(Model.RequestTotalDecimalPlaces).Value = resp.RequestTotalDecimalPlaces;
				(Model.RequestTotalDecimalPlaces).OriginalValue = (Model.RequestTotalDecimalPlaces).Value;
			}
			if(resp.TimeZoneCode != null)
			{
				(Model.TimeZoneCode).Value = resp.TimeZoneCode;
				(Model.TimeZoneCode).OriginalValue = (Model.TimeZoneCode).Value;
			}
			if(resp.ProcedureCurrency != null)
			{
				(Model.ProcedureCurrency).Value = resp.ProcedureCurrency;
				(Model.ProcedureCurrency).OriginalValue = (Model.ProcedureCurrency).Value;
			}
			// The widget availability flags from here to IsCreateAwardAvailable are tested with !=
			// null. On a nullable value type that test is the same as HasValue, and on a reference
			// type it is a null check, so either kind of flag is skipped only when it is absent.
			if(resp.IsOpeningPhasesWidgetAvailable != null)
			{
				(Model.IsOpeningPhasesWidgetAvailable).Value = resp.IsOpeningPhasesWidgetAvailable;
				(Model.IsOpeningPhasesWidgetAvailable).OriginalValue = (Model.IsOpeningPhasesWidgetAvailable).Value;
			}
			if(resp.IsRepliesWidgetAvailable != null)
			{
				(Model.IsRepliesWidgetAvailable).Value = resp.IsRepliesWidgetAvailable;
				(Model.IsRepliesWidgetAvailable).OriginalValue = (Model.IsRepliesWidgetAvailable).Value;
			}
			if(resp.IsComparativeAnalysisWidgetAvailable != null)
			{
				(Model.IsComparativeAnalysisWidgetAvailable).Value = resp.IsComparativeAnalysisWidgetAvailable;
				(Model.IsComparativeAnalysisWidgetAvailable).OriginalValue = (Model.IsComparativeAnalysisWidgetAvailable).Value;
			}
			if(resp.IsEvaluationsWidgetAvailable != null)
			{
				(Model.IsEvaluationsWidgetAvailable).Value = resp.IsEvaluationsWidgetAvailable;
				(Model.IsEvaluationsWidgetAvailable).OriginalValue = (Model.IsEvaluationsWidgetAvailable).Value;
			}
			if(resp.IsEAuctionRequestsWidgetAvailable != null)
			{
				(Model.IsEAuctionRequestsWidgetAvailable).Value = resp.IsEAuctionRequestsWidgetAvailable;
				(Model.IsEAuctionRequestsWidgetAvailable).OriginalValue = (Model.IsEAuctionRequestsWidgetAvailable).Value;
			}
			if(resp.IsAwardsWidgetAvailable != null)
			{
				(Model.IsAwardsWidgetAvailable).Value = resp.IsAwardsWidgetAvailable;
				(Model.IsAwardsWidgetAvailable).OriginalValue = (Model.IsAwardsWidgetAvailable).Value;
			}
			if(resp.IsProcurementContractsWidgetAvailable != null)
			{
				(Model.IsProcurementContractsWidgetAvailable).Value = resp.IsProcurementContractsWidgetAvailable;
				(Model.IsProcurementContractsWidgetAvailable).OriginalValue = (Model.IsProcurementContractsWidgetAvailable).Value;
			}
			// The create-action flags are copied independently of the widget flags above and of
			// IsRequestEditable. No combination of them is enforced in this method.
			if(resp.IsCreateMessageAvailable != null)
			{
				(Model.IsCreateMessageAvailable).Value = resp.IsCreateMessageAvailable;
				(Model.IsCreateMessageAvailable).OriginalValue = (Model.IsCreateMessageAvailable).Value;
			}
			if(resp.IsCreateTaskAvailable != null)
			{
				(Model.IsCreateTaskAvailable).Value = resp.IsCreateTaskAvailable;
				(Model.IsCreateTaskAvailable).OriginalValue = (Model.IsCreateTaskAvailable).Value;
			}
			if(resp.IsCreateClarificationAvailable != null)
			{
				(Model.IsCreateClarificationAvailable).Value = resp.IsCreateClarificationAvailable;
				(Model.IsCreateClarificationAvailable).OriginalValue = (Model.IsCreateClarificationAvailable).Value;
			}
			if(resp.IsCreateAmendmentAvailable != null)
			{
				(Model.IsCreateAmendmentAvailable).Value = resp.IsCreateAmendmentAvailable;
				(Model.IsCreateAmendmentAvailable).OriginalValue = (Model.IsCreateAmendmentAvailable).Value;
			}
			if(resp.IsCreateRequestAvailable != null)
			{
				(Model.IsCreateRequestAvailable).Value = resp.IsCreateRequestAvailable;
				(Model.IsCreateRequestAvailable).OriginalValue = (Model.IsCreateRequestAvailable).Value;
			}
			if(resp.IsCreateComparativeMapAvailable != null)
			{
				(Model.IsCreateComparativeMapAvailable).Value = resp.IsCreateComparativeMapAvailable;
				(Model.IsCreateComparativeMapAvailable).OriginalValue = (Model.IsCreateComparativeMapAvailable).Value;
			}
			if(resp.IsCreateComparativeEvaluationAvailable != null)
			{
				(Model.IsCreateComparativeEvaluationAvailable).Value = resp.IsCreateComparativeEvaluationAvailable;
				(Model.IsCreateComparativeEvaluationAvailable).OriginalValue = (Model.IsCreateComparativeEvaluationAvailable).Value;
			}
			if(resp.IsCreateExternalProposalAvailable != null)
			{
				(Model.IsCreateExternalProposalAvailable).Value = resp.IsCreateExternalProposalAvailable;
				(Model.IsCreateExternalProposalAvailable).OriginalValue = (Model.IsCreateExternalProposalAvailable).Value;
			}
			if(resp.IsCreateAwardAvailable != null)
			{
				(Model.IsCreateAwardAvailable).Value = resp.IsCreateAwardAvailable;
				(Model.IsCreateAwardAvailable).OriginalValue = (Model.IsCreateAwardAvailable).Value;
			}
			// From here on the fields describe the saved search and filter state: keyword, name,
			// reference, description, business operation and procedure profile. Each is restored
			// only when the response supplies it.
			if(resp.GlobalKeyword != null)
			{
				(Model.GlobalKeyword).Value = resp.GlobalKeyword;
				(Model.GlobalKeyword).OriginalValue = (Model.GlobalKeyword).Value;
			}
			if(resp.NameToSearch != null)
			{
				(Model.NameToSearch).Value = resp.NameToSearch;
				(Model.NameToSearch).OriginalValue = (Model.NameToSearch).Value;
			}
			if(resp.ReferenceToSearch != null)
			{
				(Model.ReferenceToSearch).Value = resp.ReferenceToSearch;
				(Model.ReferenceToSearch).OriginalValue = (Model.ReferenceToSearch).Value;
			}
			if(resp.DescriptionToSearch != null)
			{
				(Model.DescriptionToSearch).Value = resp.DescriptionToSearch;
				(Model.DescriptionToSearch).OriginalValue = (Model.DescriptionToSearch).Value;
			}
			if(resp.BusinessOperationToSearchId.HasValue)
			{
				(Model.BusinessOperationToSearchId).Value = resp.BusinessOperationToSearchId;
				(Model.BusinessOperationToSearchId).OriginalValue = (Model.BusinessOperationToSearchId).Value;
			}
			if(resp.ProcedureProfileToSearchUniqueName != null)
			{
				(Model.ProcedureProfileToSearchUniqueName).Value = resp.ProcedureProfileToSearchUniqueName;
				(Model.ProcedureProfileToSearchUniqueName).OriginalValue = (Model.ProcedureProfileToSearchUniqueName).Value;
			}
			// Each lower and upper search bound, for reply counts and here for creation dates, is
			// copied on its own. This method never checks that the lower bound is at most the
			// upper one, and it never fills one bound from the other.
			if(resp.RepliesNumberFromToSearch.HasValue)
			{
				(Model.RepliesNumberFromToSearch).Value = resp.RepliesNumberFromToSearch;
				(Model.RepliesNumberFromToSearch).OriginalValue = (Model.RepliesNumberFromToSearch).Value;
			}
			if(resp.RepliesNumberToToSearch.HasValue)
			{
				(Model.RepliesNumberToToSearch).Value = resp.RepliesNumberToToSearch;
				(Model.RepliesNumberToToSearch).OriginalValue = (Model.RepliesNumberToToSearch).Value;
			}
			if(resp.CreateDateFromToSearch.HasValue)
			{
				(Model.CreateDateFromToSearch).Value = resp.CreateDateFromToSearch;
				(Model.CreateDateFromToSearch).OriginalValue = (Model.CreateDateFromToSearch).Value;
			}
			if(resp.CreateDateToToSearch.HasValue)
			{
				(Model.CreateDateToToSearch).Value = resp.CreateDateToToSearch;
				(Model.CreateDateToToSearch).OriginalValue = (Model.CreateDateToToSearch).Value;
			}
			if(resp.StateToSearch.HasValue)
			{
				(Model.StateToSearch).Value = resp.StateToSearch;
				(Model.StateToSearch).OriginalValue = (Model.StateToSearch).Value;
			}
			// The two user lists are already strings, presumably JSON as the names say. They are
			// stored without parsing or validation.
			if(resp.CreateByUserListJSON != null)
			{
				(Model.CreateByUserListJSON).Value = resp.CreateByUserListJSON;
				(Model.CreateByUserListJSON).OriginalValue = (Model.CreateByUserListJSON).Value;
			}
			if(resp.PublishedByUserListJSON != null)
			{
				(Model.PublishedByUserListJSON).Value = resp.PublishedByUserListJSON;
				(Model.PublishedByUserListJSON).OriginalValue = (Model.PublishedByUserListJSON).Value;
			}
			// The selected filter, the sort and the two advanced-search visibility flags are
			// nullable values. They are copied only when present, so the earlier UI choices
			// survive a response that omits them.
			if(resp.SelectedFilter.HasValue)
			{
				(Model.SelectedFilter).Value = resp.SelectedFilter;
				(Model.SelectedFilter).OriginalValue = (Model.SelectedFilter).Value;
			}
			if(resp.SelectedSort.HasValue)
			{
				(Model.SelectedSort).Value = resp.SelectedSort;
				(Model.SelectedSort).OriginalValue = (Model.SelectedSort).Value;
			}
			if(resp.ShowAdvancedSearch.HasValue)
			{
				(Model.ShowAdvancedSearch).Value = resp.ShowAdvancedSearch;
				(Model.ShowAdvancedSearch).OriginalValue = (Model.ShowAdvancedSearch).Value;
			}
			if(resp.ShowAdvancedSearchFields.HasValue)
			{
				(Model.ShowAdvancedSearchFields).Value = resp.ShowAdvancedSearchFields;
				(Model.ShowAdvancedSearchFields).OriginalValue = (Model.ShowAdvancedSearchFields).Value;
			}
			// Both folder fields go through the common models adapter, which receives the existing
			// Value and returns the one to store.
			if(resp.SelectedFolder != null)
			{
				(Model.SelectedFolder).Value = CommonModelsAdapter.Transform((Model.SelectedFolder).Value, resp.SelectedFolder);
				(Model.SelectedFolder).OriginalValue = (Model.SelectedFolder).Value;
			}
			if(resp.FindingInSelectedFolder != null)
			{
				(Model.FindingInSelectedFolder).Value = CommonModelsAdapter.Transform((Model.FindingInSelectedFolder).Value, resp.FindingInSelectedFolder);
				(Model.FindingInSelectedFolder).OriginalValue = (Model.FindingInSelectedFolder).Value;
			}
			if(resp.SelectedBusinessOperationName != null)
			{
				(Model.SelectedBusinessOperationName).Value = resp.SelectedBusinessOperationName;
				(Model.SelectedBusinessOperationName).OriginalValue = (Model.SelectedBusinessOperationName).Value;
			}
			if(resp.TaskApprovalModelKey != null)
			{
				(Model.TaskApprovalModelKey).Value = resp.TaskApprovalModelKey;
				(Model.TaskApprovalModelKey).OriginalValue = (Model.TaskApprovalModelKey).Value;
			}
			// The cloning status and the identifier of the request being cloned are separate
			// fields. Each is copied only when present, so one can be refreshed while the other
			// keeps an older value.
			if(resp.HasRequestCloningFinished != null)
			{
				(Model.HasRequestCloningFinished).Value = resp.HasRequestCloningFinished;
				(Model.HasRequestCloningFinished).OriginalValue = (Model.HasRequestCloningFinished).Value;
			}
			if(resp.RequestUIdBeingCloned != null)
			{
				(Model.RequestUIdBeingCloned).Value = resp.RequestUIdBeingCloned;
				(Model.RequestUIdBeingCloned).OriginalValue = (Model.RequestUIdBeingCloned).Value;
			}
			// This block and the next two, for the active workflow and for hiding company names on
			// the replies list, are copied as flat values, with null meaning leave unchanged.
			if(resp.CertificateRequired != null)
			{
				(Model.CertificateRequired).Value = resp.CertificateRequired;
				(Model.CertificateRequired).OriginalValue = (Model.CertificateRequired).Value;
			}
			if(resp.BuyerDossierWithActiveWorkflow != null)
			{
				(Model.BuyerDossierWithActiveWorkflow).Value = resp.BuyerDossierWithActiveWorkflow;
				(Model.BuyerDossierWithActiveWorkflow).OriginalValue = (Model.BuyerDossierWithActiveWorkflow).Value;
			}
			if(resp.HideCompanyNamesOnRepliesList != null)
			{
				(Model.HideCompanyNamesOnRepliesList).Value = resp.HideCompanyNamesOnRepliesList;
				(Model.HideCompanyNamesOnRepliesList).OriginalValue = (Model.HideCompanyNamesOnRepliesList).Value;
			}

			// The hook is called only after every field has been copied, so it sees the fully
			// filled Model with OriginalValue already matching Value. It runs even when the
			// response supplied no fields at all.
			OnAfterFillModel();
		}
	}
}
