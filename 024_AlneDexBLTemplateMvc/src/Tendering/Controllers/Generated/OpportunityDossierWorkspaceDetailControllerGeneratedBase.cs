/*
 * Copies the values of an initialisation response for the opportunity dossier workspace detail
 * screen into the controller's model, one field at a time. Each model property has a Value and an
 * OriginalValue: FillModel sets Value from the response, then sets OriginalValue to that same
 * value, so each field it loads starts with both halves equal. Most fields are written only when
 * the response supplies something, and complex ones are passed through adapter Transform methods
 * together with the model's current value. A few flags are copied with no check at all. The
 * OnAfterFillModel hook runs once, after every field has been written. The class is abstract, so
 * only a derived controller runs this code, and the base's generic argument sets the type held by
 * this.Model.
 */
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.MvcLib.ActionResult;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Archive.Client.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Client;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated :  OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel> 
	{

		/// <summary>
		/// Virtual, so a derived controller can replace or extend the whole mapping; an override
		/// that does not call this version also skips the OnAfterFillModel call at its end. resp is
		/// read without a check, so a null response throws on the first property access.
		/// </summary>
		protected virtual void FillModel (InitOpportunityDossierWorkspaceDetailModelResponseMessage resp ) 
		{
			// A null step in the response leaves the model's CurrentStep untouched, OriginalValue
			// included. Most fields below follow this skip-on-null pattern, so FillModel lays the
			// response over the existing model rather than resetting it.
			if(resp.CurrentStep!=null)
			{
				// The adapter is given the model's current step value as well as the response's,
				// and its return value becomes the new Value; what it does with the first argument
				// is decided inside the adapter.
				this.Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value,resp.CurrentStep);

				// Assigning OriginalValue straight after Value records the freshly loaded value as
				// this field's baseline; if the value is a reference type, both now hold the same
				// reference returned by the adapter.
				this.Model.CurrentStep.OriginalValue = this.Model.CurrentStep.Value;
			}
			if(resp.CurrentOpportunity!=null)
			{
				// Same Transform pattern as CurrentStep but through the tendering adapter; the
				// overload used is picked from the static types of the two arguments.
				this.Model.CurrentOpportunity.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentOpportunity.Value,resp.CurrentOpportunity);

				this.Model.CurrentOpportunity.OriginalValue = this.Model.CurrentOpportunity.Value;
			}
			if(resp.OpportunityDossierUniqueIdentifier!=null)
			{
				// Plain values such as identifiers are assigned directly, with no adapter between
				// response and model.
				this.Model.OpportunityDossierUniqueIdentifier.Value = resp.OpportunityDossierUniqueIdentifier;

				this.Model.OpportunityDossierUniqueIdentifier.OriginalValue = this.Model.OpportunityDossierUniqueIdentifier.Value;
			}
			if(resp.PPI!=null)
			{
				this.Model.PPI.Value = resp.PPI;

				this.Model.PPI.OriginalValue = this.Model.PPI.Value;
			}
			if(resp.SelectedContractNoticeUniqueIdentifier!=null)
			{
				this.Model.SelectedContractNoticeUniqueIdentifier.Value = resp.SelectedContractNoticeUniqueIdentifier;

				this.Model.SelectedContractNoticeUniqueIdentifier.OriginalValue = this.Model.SelectedContractNoticeUniqueIdentifier.Value;
			}
			if(resp.SelectedContractNoticeCurrentVersion!=null)
			{
				this.Model.SelectedContractNoticeCurrentVersion.Value = resp.SelectedContractNoticeCurrentVersion;

				this.Model.SelectedContractNoticeCurrentVersion.OriginalValue = this.Model.SelectedContractNoticeCurrentVersion.Value;
			}
			if(resp.SelectedContractNoticeOpeningRepliesDate!=null)
			{
				this.Model.SelectedContractNoticeOpeningRepliesDate.Value = resp.SelectedContractNoticeOpeningRepliesDate;

				this.Model.SelectedContractNoticeOpeningRepliesDate.OriginalValue = this.Model.SelectedContractNoticeOpeningRepliesDate.Value;
			}
			// NoAccessToOpportunityDossier sits behind the null check like the other optional
			// flags, so a response without it keeps the model's earlier value instead of falling
			// back to a default.
			if(resp.NoAccessToOpportunityDossier!=null)
			{
				this.Model.NoAccessToOpportunityDossier.Value = resp.NoAccessToOpportunityDossier;

				this.Model.NoAccessToOpportunityDossier.OriginalValue = this.Model.NoAccessToOpportunityDossier.Value;
			}
			// Unlike its neighbours, CanUnConfirmInterest is written with no guard, so every call
			// overwrites the model's value with whatever the response carries, even its default.
			this.Model.CanUnConfirmInterest.Value = resp.CanUnConfirmInterest;

			this.Model.CanUnConfirmInterest.OriginalValue = this.Model.CanUnConfirmInterest.Value;
			// CanConfirmInterest is also unguarded, so both confirm flags always match the latest
			// response, while the guarded fields around them may keep values from before this
			// call.
			this.Model.CanConfirmInterest.Value = resp.CanConfirmInterest;

			this.Model.CanConfirmInterest.OriginalValue = this.Model.CanConfirmInterest.Value;
			if(resp.HasSubmittedReplies!=null)
			{
				this.Model.HasSubmittedReplies.Value = resp.HasSubmittedReplies;

				this.Model.HasSubmittedReplies.OriginalValue = this.Model.HasSubmittedReplies.Value;
			}
			if(resp.CertificateRequired!=null)
			{
				this.Model.CertificateRequired.Value = resp.CertificateRequired;

				this.Model.CertificateRequired.OriginalValue = this.Model.CertificateRequired.Value;
			}
			if(resp.OpportunityDossierState!=null)
			{
				this.Model.OpportunityDossierState.Value = resp.OpportunityDossierState;

				this.Model.OpportunityDossierState.OriginalValue = this.Model.OpportunityDossierState.Value;
			}
			if(resp.OpportunityDossierBaseStateColor!=null)
			{
				this.Model.OpportunityDossierBaseStateColor.Value = resp.OpportunityDossierBaseStateColor;

				this.Model.OpportunityDossierBaseStateColor.OriginalValue = this.Model.OpportunityDossierBaseStateColor.Value;
			}
			if(resp.ProcedureProfileName!=null)
			{
				this.Model.ProcedureProfileName.Value = resp.ProcedureProfileName;

				this.Model.ProcedureProfileName.OriginalValue = this.Model.ProcedureProfileName.Value;
			}
			if(resp.BusinessOperationName!=null)
			{
				this.Model.BusinessOperationName.Value = resp.BusinessOperationName;

				this.Model.BusinessOperationName.OriginalValue = this.Model.BusinessOperationName.Value;
			}
			if(resp.BusinessOperationNameAlt!=null)
			{
				this.Model.BusinessOperationNameAlt.Value = resp.BusinessOperationNameAlt;

				this.Model.BusinessOperationNameAlt.OriginalValue = this.Model.BusinessOperationNameAlt.Value;
			}
			// Lists are copied only when present and non-empty. For example, a response whose
			// ContractNoticeRefList has Count 0 leaves the model's existing list, possibly from an
			// earlier fill, in place instead of clearing it.
			if(resp.ContractNoticeRefList!=null && resp.ContractNoticeRefList.Count > 0)
			{
				// The references adapter converts the list and takes the model's current list as
				// its first argument.
				this.Model.ContractNoticeRefList.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(this.Model.ContractNoticeRefList.Value,resp.ContractNoticeRefList);

				this.Model.ContractNoticeRefList.OriginalValue = this.Model.ContractNoticeRefList.Value;
			}
			if(resp.ContractNoticeReference!=null)
			{
				this.Model.ContractNoticeReference.Value = resp.ContractNoticeReference;

				this.Model.ContractNoticeReference.OriginalValue = this.Model.ContractNoticeReference.Value;
			}
			if(resp.RequestName!=null)
			{
				this.Model.RequestName.Value = resp.RequestName;

				this.Model.RequestName.OriginalValue = this.Model.RequestName.Value;
			}
			if(resp.RequestDescription!=null)
			{
				this.Model.RequestDescription.Value = resp.RequestDescription;

				this.Model.RequestDescription.OriginalValue = this.Model.RequestDescription.Value;
			}
			// A null count in the response keeps the model's previous count rather than setting it
			// to zero or empty.
			if(resp.NumberOfMessages!=null)
			{
				this.Model.NumberOfMessages.Value = resp.NumberOfMessages;

				this.Model.NumberOfMessages.OriginalValue = this.Model.NumberOfMessages.Value;
			}
			if(resp.NumberOfContractNotices!=null)
			{
				this.Model.NumberOfContractNotices.Value = resp.NumberOfContractNotices;

				this.Model.NumberOfContractNotices.OriginalValue = this.Model.NumberOfContractNotices.Value;
			}
			if(resp.BuyerCompanyName!=null)
			{
				this.Model.BuyerCompanyName.Value = resp.BuyerCompanyName;

				this.Model.BuyerCompanyName.OriginalValue = this.Model.BuyerCompanyName.Value;
			}
			if(resp.BuyerCompanyLogo!=null)
			{
				this.Model.BuyerCompanyLogo.Value = resp.BuyerCompanyLogo;

				this.Model.BuyerCompanyLogo.OriginalValue = this.Model.BuyerCompanyLogo.Value;
			}
			if(resp.BuyerCompanyCode!=null)
			{
				this.Model.BuyerCompanyCode.Value = resp.BuyerCompanyCode;

				this.Model.BuyerCompanyCode.OriginalValue = this.Model.BuyerCompanyCode.Value;
			}
			if(resp.OpportunityPublishingDate!=null)
			{
				this.Model.OpportunityPublishingDate.Value = resp.OpportunityPublishingDate;

				this.Model.OpportunityPublishingDate.OriginalValue = this.Model.OpportunityPublishingDate.Value;
			}
			// Dates are assigned exactly as the response holds them, with no conversion or
			// time-zone adjustment here.
			if(resp.RequestDueDateForReceivingReplies!=null)
			{
				this.Model.RequestDueDateForReceivingReplies.Value = resp.RequestDueDateForReceivingReplies;

				this.Model.RequestDueDateForReceivingReplies.OriginalValue = this.Model.RequestDueDateForReceivingReplies.Value;
			}
			if(resp.DeliveryLocation!=null)
			{
				this.Model.DeliveryLocation.Value = resp.DeliveryLocation;

				this.Model.DeliveryLocation.OriginalValue = this.Model.DeliveryLocation.Value;
			}
			if(resp.MainCategory!=null)
			{
				this.Model.MainCategory.Value = resp.MainCategory;

				this.Model.MainCategory.OriginalValue = this.Model.MainCategory.Value;
			}
			// Timeline, folder and finding values go through the common models adapter, and each
			// Transform call is made only when that part of the response is non-null.
			if(resp.CurrentVerticalTimeline!=null)
			{
				this.Model.CurrentVerticalTimeline.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.CurrentVerticalTimeline.Value,resp.CurrentVerticalTimeline);

				this.Model.CurrentVerticalTimeline.OriginalValue = this.Model.CurrentVerticalTimeline.Value;
			}
			if(resp.HasTotalFeedback!=null)
			{
				this.Model.HasTotalFeedback.Value = resp.HasTotalFeedback;

				this.Model.HasTotalFeedback.OriginalValue = this.Model.HasTotalFeedback.Value;
			}
			if(resp.SelectedRequestUniqueIdentifier!=null)
			{
				this.Model.SelectedRequestUniqueIdentifier.Value = resp.SelectedRequestUniqueIdentifier;

				this.Model.SelectedRequestUniqueIdentifier.OriginalValue = this.Model.SelectedRequestUniqueIdentifier.Value;
			}
			if(resp.DocCreateReplyUniqueName!=null)
			{
				this.Model.DocCreateReplyUniqueName.Value = resp.DocCreateReplyUniqueName;

				this.Model.DocCreateReplyUniqueName.OriginalValue = this.Model.DocCreateReplyUniqueName.Value;
			}
			// Each Is…Available flag below follows the null-guarded pattern, so a null flag in the
			// response leaves the model's availability setting from before this call.
			if(resp.IsEAuctionInvitationsWidgetAvailable!=null)
			{
				this.Model.IsEAuctionInvitationsWidgetAvailable.Value = resp.IsEAuctionInvitationsWidgetAvailable;

				this.Model.IsEAuctionInvitationsWidgetAvailable.OriginalValue = this.Model.IsEAuctionInvitationsWidgetAvailable.Value;
			}
			if(resp.IsCreateReplyActionAvailable!=null)
			{
				this.Model.IsCreateReplyActionAvailable.Value = resp.IsCreateReplyActionAvailable;

				this.Model.IsCreateReplyActionAvailable.OriginalValue = this.Model.IsCreateReplyActionAvailable.Value;
			}
			if(resp.IsDeliveryPanelAvailable!=null)
			{
				this.Model.IsDeliveryPanelAvailable.Value = resp.IsDeliveryPanelAvailable;

				this.Model.IsDeliveryPanelAvailable.OriginalValue = this.Model.IsDeliveryPanelAvailable.Value;
			}
			if(resp.IsCreateMessageAvailable!=null)
			{
				this.Model.IsCreateMessageAvailable.Value = resp.IsCreateMessageAvailable;

				this.Model.IsCreateMessageAvailable.OriginalValue = this.Model.IsCreateMessageAvailable.Value;
			}
			if(resp.IsCreateTaskAvailable!=null)
			{
				this.Model.IsCreateTaskAvailable.Value = resp.IsCreateTaskAvailable;

				this.Model.IsCreateTaskAvailable.OriginalValue = this.Model.IsCreateTaskAvailable.Value;
			}
			if(resp.IsCreateClarificationAvailable!=null)
			{
				this.Model.IsCreateClarificationAvailable.Value = resp.IsCreateClarificationAvailable;

				this.Model.IsCreateClarificationAvailable.OriginalValue = this.Model.IsCreateClarificationAvailable.Value;
			}
			if(resp.IsCreateErrorsAndOmissionsAvailable!=null)
			{
				this.Model.IsCreateErrorsAndOmissionsAvailable.Value = resp.IsCreateErrorsAndOmissionsAvailable;

				this.Model.IsCreateErrorsAndOmissionsAvailable.OriginalValue = this.Model.IsCreateErrorsAndOmissionsAvailable.Value;
			}
			if(resp.FindingInSelectedFolder!=null)
			{
				this.Model.FindingInSelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.FindingInSelectedFolder.Value,resp.FindingInSelectedFolder);

				this.Model.FindingInSelectedFolder.OriginalValue = this.Model.FindingInSelectedFolder.Value;
			}
			if(resp.FindingInSelectedFolderCode!=null)
			{
				this.Model.FindingInSelectedFolderCode.Value = resp.FindingInSelectedFolderCode;

				this.Model.FindingInSelectedFolderCode.OriginalValue = this.Model.FindingInSelectedFolderCode.Value;
			}
			// SelectedSort is tested with HasValue, which for a nullable value means the same as
			// comparing it with null. When it has no value, the model keeps its previous sort.
			if(resp.SelectedSort.HasValue)
			{
				this.Model.SelectedSort.Value = resp.SelectedSort;

				this.Model.SelectedSort.OriginalValue = this.Model.SelectedSort.Value;
			}
			if(resp.ShowAdvancedSearch!=null)
			{
				this.Model.ShowAdvancedSearch.Value = resp.ShowAdvancedSearch;

				this.Model.ShowAdvancedSearch.OriginalValue = this.Model.ShowAdvancedSearch.Value;
			}
			if(resp.ShowAdvancedSearchFields!=null)
			{
				this.Model.ShowAdvancedSearchFields.Value = resp.ShowAdvancedSearchFields;

				this.Model.ShowAdvancedSearchFields.OriginalValue = this.Model.ShowAdvancedSearchFields.Value;
			}
			// SelectedFilter uses the same HasValue test, so a filter without a value never
			// overwrites one already on the model.
			if(resp.SelectedFilter.HasValue)
			{
				this.Model.SelectedFilter.Value = resp.SelectedFilter;

				this.Model.SelectedFilter.OriginalValue = this.Model.SelectedFilter.Value;
			}
			if(resp.SelectedFolder!=null)
			{
				// SelectedFolder is transformed while SelectedFolderCode is copied directly, and
				// each has its own null check, so a response can update one without the other.
				this.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value,resp.SelectedFolder);

				this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
			}
			if(resp.SelectedFolderCode!=null)
			{
				this.Model.SelectedFolderCode.Value = resp.SelectedFolderCode;

				this.Model.SelectedFolderCode.OriginalValue = this.Model.SelectedFolderCode.Value;
			}
			// advSrchFolderCode keeps its lowercase spelling on both sides; the mapping throughout
			// pairs response and model properties by identical names.
			if(resp.advSrchFolderCode!=null)
			{
				this.Model.advSrchFolderCode.Value = resp.advSrchFolderCode;

				this.Model.advSrchFolderCode.OriginalValue = this.Model.advSrchFolderCode.Value;
			}
			// The search fields from here on are copied one by one, so a response carrying only
			// some of them updates only those and leaves the rest as they were.
			if(resp.GlobalKeyword!=null)
			{
				this.Model.GlobalKeyword.Value = resp.GlobalKeyword;

				this.Model.GlobalKeyword.OriginalValue = this.Model.GlobalKeyword.Value;
			}
			if(resp.NameToSearch!=null)
			{
				this.Model.NameToSearch.Value = resp.NameToSearch;

				this.Model.NameToSearch.OriginalValue = this.Model.NameToSearch.Value;
			}
			if(resp.BuyerToSearch!=null)
			{
				this.Model.BuyerToSearch.Value = resp.BuyerToSearch;

				this.Model.BuyerToSearch.OriginalValue = this.Model.BuyerToSearch.Value;
			}
			if(resp.ProcedureProfileToSearchUniqueName!=null)
			{
				this.Model.ProcedureProfileToSearchUniqueName.Value = resp.ProcedureProfileToSearchUniqueName;

				this.Model.ProcedureProfileToSearchUniqueName.OriginalValue = this.Model.ProcedureProfileToSearchUniqueName.Value;
			}
			if(resp.CreateDateFromToSearch!=null)
			{
				this.Model.CreateDateFromToSearch.Value = resp.CreateDateFromToSearch;

				this.Model.CreateDateFromToSearch.OriginalValue = this.Model.CreateDateFromToSearch.Value;
			}
			if(resp.CreateDateToToSearch!=null)
			{
				this.Model.CreateDateToToSearch.Value = resp.CreateDateToToSearch;

				this.Model.CreateDateToToSearch.OriginalValue = this.Model.CreateDateToToSearch.Value;
			}
			if(resp.ReplyDeadlineFromToSearch!=null)
			{
				this.Model.ReplyDeadlineFromToSearch.Value = resp.ReplyDeadlineFromToSearch;

				this.Model.ReplyDeadlineFromToSearch.OriginalValue = this.Model.ReplyDeadlineFromToSearch.Value;
			}
			if(resp.ReplyDeadlineToToSearch!=null)
			{
				this.Model.ReplyDeadlineToToSearch.Value = resp.ReplyDeadlineToToSearch;

				this.Model.ReplyDeadlineToToSearch.OriginalValue = this.Model.ReplyDeadlineToToSearch.Value;
			}
			if(resp.ReferenceToSearch!=null)
			{
				this.Model.ReferenceToSearch.Value = resp.ReferenceToSearch;

				this.Model.ReferenceToSearch.OriginalValue = this.Model.ReferenceToSearch.Value;
			}
			if(resp.LocationToSearch!=null)
			{
				this.Model.LocationToSearch.Value = resp.LocationToSearch;

				this.Model.LocationToSearch.OriginalValue = this.Model.LocationToSearch.Value;
			}
			// ViewedByUserList and its JSON counterpart are assigned independently. If the
			// response supplies only one of them, the model can hold a list and a JSON value from
			// different fills.
			if(resp.ViewedByUserList!=null)
			{
				this.Model.ViewedByUserList.Value = resp.ViewedByUserList;

				this.Model.ViewedByUserList.OriginalValue = this.Model.ViewedByUserList.Value;
			}
			if(resp.ViewedByUserListJSON!=null)
			{
				this.Model.ViewedByUserListJSON.Value = resp.ViewedByUserListJSON;

				this.Model.ViewedByUserListJSON.OriginalValue = this.Model.ViewedByUserListJSON.Value;
			}
			// StateToSearch is the third HasValue-guarded field, after SelectedSort and
			// SelectedFilter, and behaves the same way when empty.
			if(resp.StateToSearch.HasValue)
			{
				this.Model.StateToSearch.Value = resp.StateToSearch;

				this.Model.StateToSearch.OriginalValue = this.Model.StateToSearch.Value;
			}
			if(resp.FolderViewState!=null)
			{
				this.Model.FolderViewState.Value = resp.FolderViewState;

				this.Model.FolderViewState.OriginalValue = this.Model.FolderViewState.Value;
			}
			if(resp.DescriptionToSearch!=null)
			{
				this.Model.DescriptionToSearch.Value = resp.DescriptionToSearch;

				this.Model.DescriptionToSearch.OriginalValue = this.Model.DescriptionToSearch.Value;
			}
			if(resp.RepliedByUserList!=null)
			{
				this.Model.RepliedByUserList.Value = resp.RepliedByUserList;

				this.Model.RepliedByUserList.OriginalValue = this.Model.RepliedByUserList.Value;
			}
			if(resp.RepliedByUserListJSON!=null)
			{
				this.Model.RepliedByUserListJSON.Value = resp.RepliedByUserListJSON;

				this.Model.RepliedByUserListJSON.OriginalValue = this.Model.RepliedByUserListJSON.Value;
			}
			if(resp.SelectedAmendmentUniqueIdentifier!=null)
			{
				this.Model.SelectedAmendmentUniqueIdentifier.Value = resp.SelectedAmendmentUniqueIdentifier;

				this.Model.SelectedAmendmentUniqueIdentifier.OriginalValue = this.Model.SelectedAmendmentUniqueIdentifier.Value;
			}
			if(resp.SelectedAmendmentDate!=null)
			{
				this.Model.SelectedAmendmentDate.Value = resp.SelectedAmendmentDate;

				this.Model.SelectedAmendmentDate.OriginalValue = this.Model.SelectedAmendmentDate.Value;
			}
			// TimeZoneCode is stored next to the dates but is not applied to any of them in this
			// method.
			if(resp.TimeZoneCode!=null)
			{
				this.Model.TimeZoneCode.Value = resp.TimeZoneCode;

				this.Model.TimeZoneCode.OriginalValue = this.Model.TimeZoneCode.Value;
			}
			// CurrentPPI is converted by the procedure profile adapter, the same one used for
			// CurrentStep, whereas PPI above is assigned directly without conversion.
			if(resp.CurrentPPI!=null)
			{
				this.Model.CurrentPPI.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.CurrentPPI.Value,resp.CurrentPPI);

				this.Model.CurrentPPI.OriginalValue = this.Model.CurrentPPI.Value;
			}
			// Clarifications, Announcements, ErrorsAndOmissions and Objections all go through the
			// messages adapter under the null-and-Count guard, so an empty collection in the
			// response never replaces an existing one.
			if(resp.Clarifications!=null && resp.Clarifications.Count > 0)
			{
				this.Model.Clarifications.Value = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(this.Model.Clarifications.Value,resp.Clarifications);

				this.Model.Clarifications.OriginalValue = this.Model.Clarifications.Value;
			}
			if(resp.ClarificationsDueDate!=null)
			{
				this.Model.ClarificationsDueDate.Value = resp.ClarificationsDueDate;

				this.Model.ClarificationsDueDate.OriginalValue = this.Model.ClarificationsDueDate.Value;
			}
			if(resp.RepliesDueDate!=null)
			{
				this.Model.RepliesDueDate.Value = resp.RepliesDueDate;

				this.Model.RepliesDueDate.OriginalValue = this.Model.RepliesDueDate.Value;
			}
			if(resp.ErrorsAndOmissionsDueDate!=null)
			{
				this.Model.ErrorsAndOmissionsDueDate.Value = resp.ErrorsAndOmissionsDueDate;

				this.Model.ErrorsAndOmissionsDueDate.OriginalValue = this.Model.ErrorsAndOmissionsDueDate.Value;
			}
			if(resp.ObjectionsDueDate!=null)
			{
				this.Model.ObjectionsDueDate.Value = resp.ObjectionsDueDate;

				this.Model.ObjectionsDueDate.OriginalValue = this.Model.ObjectionsDueDate.Value;
			}
			if(resp.Announcements!=null && resp.Announcements.Count > 0)
			{
				this.Model.Announcements.Value = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(this.Model.Announcements.Value,resp.Announcements);

				this.Model.Announcements.OriginalValue = this.Model.Announcements.Value;
			}
			if(resp.ErrorsAndOmissions!=null && resp.ErrorsAndOmissions.Count > 0)
			{
				this.Model.ErrorsAndOmissions.Value = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(this.Model.ErrorsAndOmissions.Value,resp.ErrorsAndOmissions);

				this.Model.ErrorsAndOmissions.OriginalValue = this.Model.ErrorsAndOmissions.Value;
			}
			if(resp.Objections!=null && resp.Objections.Count > 0)
			{
				this.Model.Objections.Value = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(this.Model.Objections.Value,resp.Objections);

				this.Model.Objections.OriginalValue = this.Model.Objections.Value;
			}
			// Award contracts, tasks and sales contracts are converted by the tendering adapter
			// under the same null-and-Count guard.
			if(resp.AwardContracts!=null && resp.AwardContracts.Count > 0)
			{
				this.Model.AwardContracts.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.AwardContracts.Value,resp.AwardContracts);

				this.Model.AwardContracts.OriginalValue = this.Model.AwardContracts.Value;
			}
			if(resp.TasksList!=null && resp.TasksList.Count > 0)
			{
				this.Model.TasksList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.TasksList.Value,resp.TasksList);

				this.Model.TasksList.OriginalValue = this.Model.TasksList.Value;
			}
			if(resp.SalesContractList!=null && resp.SalesContractList.Count > 0)
			{
				this.Model.SalesContractList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.SalesContractList.Value,resp.SalesContractList);

				this.Model.SalesContractList.OriginalValue = this.Model.SalesContractList.Value;
			}
			if(resp.ShowInterestedModalTitle!=null)
			{
				this.Model.ShowInterestedModalTitle.Value = resp.ShowInterestedModalTitle;

				this.Model.ShowInterestedModalTitle.OriginalValue = this.Model.ShowInterestedModalTitle.Value;
			}
			// LimitRepliesToSmallCompanies and IsSmallCompany are written unguarded and replaced
			// on every call. The alternative text that follows is still null-guarded, so an older
			// text can stay after the flag changes.
			this.Model.LimitRepliesToSmallCompanies.Value = resp.LimitRepliesToSmallCompanies;

			this.Model.LimitRepliesToSmallCompanies.OriginalValue = this.Model.LimitRepliesToSmallCompanies.Value;
			this.Model.IsSmallCompany.Value = resp.IsSmallCompany;

			this.Model.IsSmallCompany.OriginalValue = this.Model.IsSmallCompany.Value;
			if(resp.LimitRepliesToSmallCompaniesAltText!=null)
			{
				this.Model.LimitRepliesToSmallCompaniesAltText.Value = resp.LimitRepliesToSmallCompaniesAltText;

				this.Model.LimitRepliesToSmallCompaniesAltText.OriginalValue = this.Model.LimitRepliesToSmallCompaniesAltText.Value;
			}
			// IsRegisterToReplyAvailable is the fifth and last unguarded field; every other field
			// in this method sits behind a null, HasValue or Count check.
			this.Model.IsRegisterToReplyAvailable.Value = resp.IsRegisterToReplyAvailable;

			this.Model.IsRegisterToReplyAvailable.OriginalValue = this.Model.IsRegisterToReplyAvailable.Value;
			if(resp.HasAccessToContractNotice!=null)
			{
				this.Model.HasAccessToContractNotice.Value = resp.HasAccessToContractNotice;

				this.Model.HasAccessToContractNotice.OriginalValue = this.Model.HasAccessToContractNotice.Value;
			}
			if(resp.CanOnlyReadContractNotice!=null)
			{
				this.Model.CanOnlyReadContractNotice.Value = resp.CanOnlyReadContractNotice;

				this.Model.CanOnlyReadContractNotice.OriginalValue = this.Model.CanOnlyReadContractNotice.Value;
			}
			if(resp.OpportunityPointPerUse!=null)
			{
				this.Model.OpportunityPointPerUse.Value = resp.OpportunityPointPerUse;

				this.Model.OpportunityPointPerUse.OriginalValue = this.Model.OpportunityPointPerUse.Value;
			}
			if(resp.ProcedureProfileCatalogName!=null)
			{
				this.Model.ProcedureProfileCatalogName.Value = resp.ProcedureProfileCatalogName;

				this.Model.ProcedureProfileCatalogName.OriginalValue = this.Model.ProcedureProfileCatalogName.Value;
			}
			if(resp.DeadlineToShowInterest!=null)
			{
				this.Model.DeadlineToShowInterest.Value = resp.DeadlineToShowInterest;

				this.Model.DeadlineToShowInterest.OriginalValue = this.Model.DeadlineToShowInterest.Value;
			}
			if(resp.IsCompanyOrCompanyGroupApproved!=null)
			{
				this.Model.IsCompanyOrCompanyGroupApproved.Value = resp.IsCompanyOrCompanyGroupApproved;

				this.Model.IsCompanyOrCompanyGroupApproved.OriginalValue = this.Model.IsCompanyOrCompanyGroupApproved.Value;
			}
			// Runs once, after every assignment above, so code in the hook sees the model with all
			// response values and baselines in place. It is not reached if an adapter call or
			// property access throws earlier.
			OnAfterFillModel ();
		}

	}
}
