/*
 * Copies the buyer dossier work area's start-up response into the controller's view model, one
 * property at a time, inside a partial controller class. Plain values and single objects are
 * guarded against null, and lists are guarded against null and a zero count. Eight values are
 * written with no guard at all. Objects and lists go through static Transform methods on several
 * adapter classes; each call also receives the model's current value, and the argument types pick
 * the overload. Four string lists are rebuilt into new tree nodes. The OnAfterFillModel hook runs
 * only after every Value and OriginalValue pair has been set.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.MVC;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.WorkflowService;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Translations;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using AlneDex.Services.Marketplace.Contracts.Document;
using AlneDex.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.Mvc.Marketplace.Contracts.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel> {

		/// <summary>
		/// Copies the start-up response into the view model and marks each copied value as its
		/// original, so later edits can be compared against it. A property is only written when the
		/// response carries something for it. If the response leaves a value null, or sends an
		/// empty list, the model keeps whatever it already held and that property's OriginalValue
		/// is not reset here. A null resp throws on the first property read. Overrides that replace
		/// this method also lose the OnAfterFillModel call at the end unless they make it
		/// themselves.
		/// </summary>
		protected virtual void FillModel(InitBuyerDossierWorkAreaModelResponseMessage resp) {
			// Every scalar below follows the same rule. It is copied only when the response value
			// is not null, and only then does its OriginalValue move to match it.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).HasAccessToManageTeam != null)
			{
				// The check above and this read both go through a cast of resp. If resp's runtime
				// type could not be cast to that response type, the first check would throw
				// InvalidCastException and no property would be filled at all.
				this.Model.HasAccessToManageTeam.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).HasAccessToManageTeam;
				// OriginalValue is read back from Value after the assignment, not taken from the
				// response. Swapping these two lines would record the value held before this fill
				// as the original, so the flag would appear edited straight after loading.
				this.Model.HasAccessToManageTeam.OriginalValue = this.Model.HasAccessToManageTeam.Value;
			}
			// CanChangeTeam has its own guard, separate from HasAccessToManageTeam. If a response
			// carries HasAccessToManageTeam = true and CanChangeTeam = null, the first flag
			// updates and the second keeps whatever the previous fill left, for example false.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CanChangeTeam != null)
			{
				this.Model.CanChangeTeam.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CanChangeTeam;
				this.Model.CanChangeTeam.OriginalValue = this.Model.CanChangeTeam.Value;
			}
			// The widget flag is filled without looking at AuctionState, AuctionStates or the
			// auction dates below. It can therefore be true while those values are still left over
			// from an earlier response.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ShowEAuctionWidget != null)
			{
				this.Model.ShowEAuctionWidget.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ShowEAuctionWidget;
				this.Model.ShowEAuctionWidget.OriginalValue = this.Model.ShowEAuctionWidget.Value;
			}
			// The test is for null only, so a false in the response counts as present. It
			// overwrites an earlier true in both Value and OriginalValue. Only a missing value
			// keeps the old one.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ShouldCreateScheduleAmendment != null)
			{
				this.Model.ShouldCreateScheduleAmendment.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ShouldCreateScheduleAmendment;
				this.Model.ShouldCreateScheduleAmendment.OriginalValue = this.Model.ShouldCreateScheduleAmendment.Value;
			}
			// The && stops evaluating after a failed null test, so Count is never read on a null
			// list. Putting the Count test first would throw a NullReferenceException whenever the
			// response omits this list.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesMessageRecipients != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesMessageRecipients.Count > 0 )
			{
				// The adapter receives the model's current value together with the response list,
				// and its result replaces Value. This step is skipped entirely when the response
				// list is null or has a count of zero, which leaves the old list and its original
				// in place.
				this.Model.CompaniesMessageRecipients.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CompaniesMessageRecipients.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesMessageRecipients);
				// Because OriginalValue takes the adapter's result rather than the raw response
				// list, the stored original is whatever form Transform produced from the old model
				// value and the new list.
				this.Model.CompaniesMessageRecipients.OriginalValue = this.Model.CompaniesMessageRecipients.Value;
			}
			// These selected recipients are plain strings rather than objects, so they skip the
			// adapters and are built into tree nodes here. This guard is separate from the one on
			// CompaniesMessageRecipients, so the selection can refresh while the recipient list
			// keeps older content, or the reverse.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedCompaniesMessageRecipients != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedCompaniesMessageRecipients.Count > 0 )
			{
				// The string list is rebuilt as a new node rather than added onto the old one, so
				// earlier entries do not carry over. This only happens when the response list has
				// at least one item. With an empty or null list, the previous node stays in place.
				this.Model.SelectedCompaniesMessageRecipients.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				// OriginalValue is set to the same node object before the loop runs. The children
				// added below therefore show up under both Value and OriginalValue.
				this.Model.SelectedCompaniesMessageRecipients.OriginalValue = this.Model.SelectedCompaniesMessageRecipients.Value;
				// Items are added in the order the response lists them. Duplicates are kept, so
				// two equal strings become two child nodes.
				foreach (string item in ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedCompaniesMessageRecipients.Items)
				{
					// Each pass reads Value back from the model before adding to it. For example,
					// response items "A", "B", "A" give a node with three children in that order,
					// the first and third holding equal strings.
					this.Model.SelectedCompaniesMessageRecipients.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}
			// Copied only when it is not null.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AuctionState != null)
			{
				// The single state needs only a non-null value, but the AuctionStates list below
				// also needs at least one item. A response with a state and an empty state list
				// therefore updates the state and keeps the previous list.
				this.Model.AuctionState.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AuctionState;
				this.Model.AuctionState.OriginalValue = this.Model.AuctionState.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AuctionStates != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AuctionStates.Count > 0 )
			{
				// The adapter is only called for a non-empty list. With an empty response, any
				// previously loaded auction states survive.
				this.Model.AuctionStates.Value = AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(this.Model.AuctionStates.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AuctionStates);
				// This list goes through EauctionsModelsAdapter rather than the tendering adapter.
				// The overload of Transform is chosen at compile time from the types of the
				// current model value and the response list.
				this.Model.AuctionStates.OriginalValue = this.Model.AuctionStates.Value;
			}
			// Copied only when it is not null. A missing round number leaves the earlier one
			// shown.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AuctionRoundNumber != null)
			{
				// Example: after an earlier fill left round 2, a response carrying 3 sets both
				// Value and OriginalValue to 3. A response with no round leaves both at 2.
				this.Model.AuctionRoundNumber.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AuctionRoundNumber;
				this.Model.AuctionRoundNumber.OriginalValue = this.Model.AuctionRoundNumber.Value;
			}
			// The start date and the expected end date are guarded separately, so one can update
			// while the other keeps its earlier value.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AuctionStartDate != null)
			{
				// Nothing here compares the start date with the expected end date. An end date
				// earlier than the start would be stored exactly as received.
				this.Model.AuctionStartDate.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AuctionStartDate;
				this.Model.AuctionStartDate.OriginalValue = this.Model.AuctionStartDate.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AuctionExpectedEndDate != null)
			{
				this.Model.AuctionExpectedEndDate.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AuctionExpectedEndDate;
				this.Model.AuctionExpectedEndDate.OriginalValue = this.Model.AuctionExpectedEndDate.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AuctionCurrentRequestUniqueIdentifier != null)
			{
				// The identifier is stored as received, with no check against RequestList, which
				// is filled further down. It can name a request that this response's list does not
				// contain, or one kept from an earlier list.
				this.Model.AuctionCurrentRequestUniqueIdentifier.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AuctionCurrentRequestUniqueIdentifier;
				this.Model.AuctionCurrentRequestUniqueIdentifier.OriginalValue = this.Model.AuctionCurrentRequestUniqueIdentifier.Value;
			}
			// The CommonModelsAdapter here comes from the Fenlalio.CommonLibrary.MvcBase.Common
			// namespace. AdditionalLocationsList further down uses a different class of the same
			// name from AlneDex.Mvc.Community.Common, so both calls are written with full
			// namespaces to tell them apart.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesInterestedMessageRecipientsDocuments != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesInterestedMessageRecipientsDocuments.Count > 0 )
			{
				// Skipped for a null or empty list, in which case the model keeps its earlier
				// documents.
				this.Model.CompaniesInterestedMessageRecipientsDocuments.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.CompaniesInterestedMessageRecipientsDocuments.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesInterestedMessageRecipientsDocuments);
				this.Model.CompaniesInterestedMessageRecipientsDocuments.OriginalValue = this.Model.CompaniesInterestedMessageRecipientsDocuments.Value;
			}
			// CategoryTypes and CompanySearchCategory further down both go through
			// CoreModelsAdapter but with different guards. The list needs at least one item, while
			// the single category needs only a non-null value.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CategoryTypes != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CategoryTypes.Count > 0 )
			{
				// Skipped for a null or empty list.
				this.Model.CategoryTypes.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.CategoryTypes.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CategoryTypes);
				this.Model.CategoryTypes.OriginalValue = this.Model.CategoryTypes.Value;
			}
			// The code is stored as a raw value and is not checked against CategoryTypes. A code
			// that no loaded category type carries is kept all the same.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompanySearchCategoryTypeCode != null)
			{
				this.Model.CompanySearchCategoryTypeCode.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompanySearchCategoryTypeCode;
				this.Model.CompanySearchCategoryTypeCode.OriginalValue = this.Model.CompanySearchCategoryTypeCode.Value;
			}
			// A null time zone code keeps the earlier one. Nothing in this method converts the
			// auction, clarification or other dates using it.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).TimeZoneCode != null)
			{
				this.Model.TimeZoneCode.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).TimeZoneCode;
				this.Model.TimeZoneCode.OriginalValue = this.Model.TimeZoneCode.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompanySearchCategory != null)
			{
				// This is a single object rather than a list, so only null skips it; there is no
				// count check.
				this.Model.CompanySearchCategory.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.CompanySearchCategory.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompanySearchCategory);
				this.Model.CompanySearchCategory.OriginalValue = this.Model.CompanySearchCategory.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesMessageRecipientsSearchCriteria != null)
			{
				// Single object: only null skips it.
				this.Model.CompaniesMessageRecipientsSearchCriteria.Value = AlneDex.Mvc.Community.Interests.Models.InterestsModelsAdapter.Transform(this.Model.CompaniesMessageRecipientsSearchCriteria.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesMessageRecipientsSearchCriteria);
				// The criteria and the search result below are guarded independently. Example: new
				// criteria arriving with an empty result list update the criteria, while the
				// result list from the earlier search stays in the model.
				this.Model.CompaniesMessageRecipientsSearchCriteria.OriginalValue = this.Model.CompaniesMessageRecipientsSearchCriteria.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesMessageRecipientsSearchResult != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesMessageRecipientsSearchResult.Count > 0 )
			{
				// Skipped for a null or empty list, so an empty search result does not clear
				// results that are already shown.
				this.Model.CompaniesMessageRecipientsSearchResult.Value = AlneDex.Mvc.Community.Interests.Models.InterestsModelsAdapter.Transform(this.Model.CompaniesMessageRecipientsSearchResult.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesMessageRecipientsSearchResult);
				this.Model.CompaniesMessageRecipientsSearchResult.OriginalValue = this.Model.CompaniesMessageRecipientsSearchResult.Value;
			}
			// GeneralMessages, Clarifications and ErrorsAndOmissions all use
			// MessagesModelsAdapter, but each has its own guard. One of them can refresh while the
			// others keep content from an earlier fill.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).GeneralMessages != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).GeneralMessages.Count > 0 )
			{
				// Skipped for a null or empty list.
				this.Model.GeneralMessages.Value = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(this.Model.GeneralMessages.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).GeneralMessages);
				this.Model.GeneralMessages.OriginalValue = this.Model.GeneralMessages.Value;
			}
			// This list goes through InterestsModelsAdapter, while CompaniesMessageRecipients
			// above uses TenderingModelsAdapter. The two recipient lists are filled independently
			// and neither guard looks at the other.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesInterestedMessageRecipients != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesInterestedMessageRecipients.Count > 0 )
			{
				this.Model.CompaniesInterestedMessageRecipients.Value = AlneDex.Mvc.Community.Interests.Models.InterestsModelsAdapter.Transform(this.Model.CompaniesInterestedMessageRecipients.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesInterestedMessageRecipients);
				this.Model.CompaniesInterestedMessageRecipients.OriginalValue = this.Model.CompaniesInterestedMessageRecipients.Value;
			}
			// This flag is copied without regard to either recipient list. A true can therefore
			// sit beside an interested-recipients list left over from a previous response.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsSendingInterested != null)
			{
				this.Model.IsSendingInterested.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsSendingInterested;
				this.Model.IsSendingInterested.OriginalValue = this.Model.IsSendingInterested.Value;
			}
			// This flag has no null guard, so it is always overwritten, even when the response
			// left it at its default.
			this.Model.HasDocumentsToSend.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).HasDocumentsToSend;
			this.Model.HasDocumentsToSend.OriginalValue = this.Model.HasDocumentsToSend.Value;
			// Example: an earlier fill loaded four sent suppliers and this response lists none.
			// The Count test fails, so the four stay in both Value and OriginalValue.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SuppliersSent != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SuppliersSent.Count > 0 )
			{
				this.Model.SuppliersSent.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.SuppliersSent.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SuppliersSent);
				this.Model.SuppliersSent.OriginalValue = this.Model.SuppliersSent.Value;
			}
			// The documents list and SuppliersInterestedList further down both use
			// ProcedureProfileModelsAdapter, each behind its own guard. The documents can update
			// while the supplier list stays as it was, or the reverse.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SuppliersInterestedListDocuments != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SuppliersInterestedListDocuments.Count > 0 )
			{
				this.Model.SuppliersInterestedListDocuments.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.SuppliersInterestedListDocuments.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SuppliersInterestedListDocuments);
				this.Model.SuppliersInterestedListDocuments.OriginalValue = this.Model.SuppliersInterestedListDocuments.Value;
			}
			// The proposal companies and SelectedCompanyExternalProposal below have separate
			// guards. A selection can be rebuilt while this list is kept from an earlier fill, so
			// the selected strings may not match any company loaded now.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesExternalProposal != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesExternalProposal.Count > 0 )
			{
				this.Model.CompaniesExternalProposal.Value = AlneDex.Mvc.Community.Interests.Models.InterestsModelsAdapter.Transform(this.Model.CompaniesExternalProposal.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesExternalProposal);
				this.Model.CompaniesExternalProposal.OriginalValue = this.Model.CompaniesExternalProposal.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedCompanyExternalProposal != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedCompanyExternalProposal.Count > 0 )
			{
				// Rebuilt as a fresh node only when the response has items, so an empty response
				// list leaves the old selection untouched. OriginalValue points to this same node,
				// so the children added below are part of it too.
				this.Model.SelectedCompanyExternalProposal.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				this.Model.SelectedCompanyExternalProposal.OriginalValue = this.Model.SelectedCompanyExternalProposal.Value;
				// Each string becomes one child node, in response order, with duplicates kept.
				foreach (string item in ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedCompanyExternalProposal.Items)
				{
					this.Model.SelectedCompanyExternalProposal.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CurrentStep != null)
			{
				// Single object: only null skips it, and the model's current step is passed in to
				// the adapter.
				this.Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CurrentStep);
				// OriginalValue takes the adapter's result rather than the raw response step, so
				// both hold the same transformed step once this block runs.
				this.Model.CurrentStep.OriginalValue = this.Model.CurrentStep.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CurrentDossier != null)
			{
				// Single object, copied only when it is not null.
				this.Model.CurrentDossier.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentDossier.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CurrentDossier);
				this.Model.CurrentDossier.OriginalValue = this.Model.CurrentDossier.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CurrentPPI != null)
			{
				// Single object, copied only when it is not null.
				this.Model.CurrentPPI.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.CurrentPPI.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CurrentPPI);
				this.Model.CurrentPPI.OriginalValue = this.Model.CurrentPPI.Value;
			}
			// Every list below follows the same rule. It is transformed and marked original only
			// when it is non-null and non-empty; otherwise the model's current list is left as it
			// is.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).RequestList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).RequestList.Count > 0 )
			{
				// SelectedRequestUniqueIdentifier is filled further down with no reference to this
				// list. A selected id can survive when the list refreshes, and the list can stay
				// unchanged when a new id arrives.
				this.Model.RequestList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.RequestList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).RequestList);
				this.Model.RequestList.OriginalValue = this.Model.RequestList.Value;
			}
			// The negotiation request list is independent of RequestList and of the
			// AllowNegotiationRequests flag set later. It can hold items while that flag is false
			// or left unchanged.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).NegotiationRequestList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).NegotiationRequestList.Count > 0 )
			{
				this.Model.NegotiationRequestList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.NegotiationRequestList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).NegotiationRequestList);
				this.Model.NegotiationRequestList.OriginalValue = this.Model.NegotiationRequestList.Value;
			}
			// TasksList and TaskApprovalModelKey further down are filled without reference to each
			// other. A new key can arrive while an empty response list leaves the older tasks in
			// place.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).TasksList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).TasksList.Count > 0 )
			{
				this.Model.TasksList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.TasksList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).TasksList);
				this.Model.TasksList.OriginalValue = this.Model.TasksList.Value;
			}
			// The related dossiers refresh only for a non-empty list, whereas CurrentDossier above
			// needs only a non-null object. A new current dossier can therefore sit beside related
			// dossiers from a previous response.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).RelatedDossiersList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).RelatedDossiersList.Count > 0 )
			{
				this.Model.RelatedDossiersList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.RelatedDossiersList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).RelatedDossiersList);
				this.Model.RelatedDossiersList.OriginalValue = this.Model.RelatedDossiersList.Value;
			}
			// SuppliersInterestedList, SuppliersInterestedListDocuments and
			// SuppliersInterestedInReplyingList are three separate lists, each with its own null
			// and count test, so any one can change while the others do not.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SuppliersInterestedList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SuppliersInterestedList.Count > 0 )
			{
				this.Model.SuppliersInterestedList.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.SuppliersInterestedList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SuppliersInterestedList);
				this.Model.SuppliersInterestedList.OriginalValue = this.Model.SuppliersInterestedList.Value;
			}
			// Example: a response carrying a selected id replaces the earlier one even if
			// RequestList was skipped for being empty. The selection then refers into whichever
			// request list the model already held.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedRequestUniqueIdentifier != null)
			{
				this.Model.SelectedRequestUniqueIdentifier.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedRequestUniqueIdentifier;
				this.Model.SelectedRequestUniqueIdentifier.OriginalValue = this.Model.SelectedRequestUniqueIdentifier.Value;
			}
			// This list and the ones after it through EnvelopesList all use
			// TenderingModelsAdapter. Each call resolves to the overload matching its own list
			// type, so changing a response list's type changes which Transform runs.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ReplyAnalysisList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ReplyAnalysisList.Count > 0 )
			{
				this.Model.ReplyAnalysisList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.ReplyAnalysisList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ReplyAnalysisList);
				this.Model.ReplyAnalysisList.OriginalValue = this.Model.ReplyAnalysisList.Value;
			}
			// The proposals list is not tied to IsCreateExternalProposalActionAvailable or
			// IsExternalProposal further down. Each of these values is filled from its own
			// response field.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ExternalProposalsList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ExternalProposalsList.Count > 0 )
			{
				this.Model.ExternalProposalsList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.ExternalProposalsList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ExternalProposalsList);
				this.Model.ExternalProposalsList.OriginalValue = this.Model.ExternalProposalsList.Value;
			}
			// The comparative analysis list is filled independently of
			// IsCreateComparativeMapActionAvailable. An empty response list keeps old analyses
			// even if that availability flag changes.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ComparativeAnalysisList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ComparativeAnalysisList.Count > 0 )
			{
				this.Model.ComparativeAnalysisList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.ComparativeAnalysisList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ComparativeAnalysisList);
				this.Model.ComparativeAnalysisList.OriginalValue = this.Model.ComparativeAnalysisList.Value;
			}
			// EvaluationSheetList and HasEvaluationModel further down are separate. Sheets from an
			// earlier response can stay while HasEvaluationModel becomes false.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).EvaluationSheetList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).EvaluationSheetList.Count > 0 )
			{
				this.Model.EvaluationSheetList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.EvaluationSheetList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).EvaluationSheetList);
				this.Model.EvaluationSheetList.OriginalValue = this.Model.EvaluationSheetList.Value;
			}
			// AwardList refreshes only for a non-empty response list.
			// IsCreateAwardActionAvailable, filled later, does not affect it.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AwardList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AwardList.Count > 0 )
			{
				this.Model.AwardList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.AwardList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AwardList);
				this.Model.AwardList.OriginalValue = this.Model.AwardList.Value;
			}
			// The amendments list is filled without looking at IsCreateAmendmentActionAvailable,
			// ShouldCreateScheduleAmendment or DeadlineToMakeAmendmetsIsLowerThanToday. Each of
			// those comes from its own response field.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AmendmentsList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AmendmentsList.Count > 0 )
			{
				this.Model.AmendmentsList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.AmendmentsList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AmendmentsList);
				this.Model.AmendmentsList.OriginalValue = this.Model.AmendmentsList.Value;
			}
			// Example: an earlier fill loaded three envelopes and this response sends an empty
			// list. The three envelopes remain in both Value and OriginalValue.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).EnvelopesList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).EnvelopesList.Count > 0 )
			{
				this.Model.EnvelopesList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.EnvelopesList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).EnvelopesList);
				this.Model.EnvelopesList.OriginalValue = this.Model.EnvelopesList.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedDocsIds != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedDocsIds.Count > 0 )
			{
				// Rebuilt as a fresh node only when the response has at least one id; otherwise
				// the previous selection remains. OriginalValue is the same object, so the ids
				// added below also appear there.
				this.Model.SelectedDocsIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				this.Model.SelectedDocsIds.OriginalValue = this.Model.SelectedDocsIds.Value;
				// Ids are added one per child node in response order. A repeated id produces a
				// repeated node.
				foreach (string item in ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedDocsIds.Items)
				{
					// Example: ids "7", "7", "9" in the response give a node with three children.
					// The selection is not checked against DocumentsList further down.
					this.Model.SelectedDocsIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}
			// Inbox items and InboxUniqueIdentifier below are guarded separately. A new inbox id
			// can arrive while an empty item list leaves the previous items in place.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).InboxItems != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).InboxItems.Count > 0 )
			{
				this.Model.InboxItems.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.InboxItems.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).InboxItems);
				this.Model.InboxItems.OriginalValue = this.Model.InboxItems.Value;
			}
			// The inbox identifier is stored as received. An identifier of the same value as
			// before still rewrites OriginalValue, which changes nothing.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).InboxUniqueIdentifier != null)
			{
				this.Model.InboxUniqueIdentifier.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).InboxUniqueIdentifier;
				this.Model.InboxUniqueIdentifier.OriginalValue = this.Model.InboxUniqueIdentifier.Value;
			}
			// Clarifications, their due date, ActiveRequestClarificationsMessageBoxId and
			// FilterClarificationsUniqueIdentifier are four separate fields in this method. Any
			// one of them can update without the others.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).Clarifications != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).Clarifications.Count > 0 )
			{
				this.Model.Clarifications.Value = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(this.Model.Clarifications.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).Clarifications);
				this.Model.Clarifications.OriginalValue = this.Model.Clarifications.Value;
			}
			// Copied only when it is not null.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ClarificationsDueDate != null)
			{
				// A null due date leaves the earlier date in place even when the Clarifications
				// list above was refreshed.
				this.Model.ClarificationsDueDate.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ClarificationsDueDate;
				this.Model.ClarificationsDueDate.OriginalValue = this.Model.ClarificationsDueDate.Value;
			}
			// ErrorsAndOmissions is paired in meaning with
			// ActiveRequestErrorsAndOmissionsMessageBoxId and
			// FilterErrorsAndOmissionsUniqueIdentifier below, but each is filled on its own test.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ErrorsAndOmissions != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ErrorsAndOmissions.Count > 0 )
			{
				this.Model.ErrorsAndOmissions.Value = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(this.Model.ErrorsAndOmissions.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ErrorsAndOmissions);
				this.Model.ErrorsAndOmissions.OriginalValue = this.Model.ErrorsAndOmissions.Value;
			}
			// Receipts go through TenderingModelsAdapter and refresh only for a non-empty list, so
			// an empty response leaves earlier receipts shown.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).Receipts != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).Receipts.Count > 0 )
			{
				this.Model.Receipts.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.Receipts.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).Receipts);
				this.Model.Receipts.OriginalValue = this.Model.Receipts.Value;
			}
			// Each message box id is guarded on its own.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ActiveRequestClarificationsMessageBoxId != null)
			{
				// Example: the response carries a clarifications box id but no errors and
				// omissions box id. The first is replaced and the second keeps the id from the
				// previous fill.
				this.Model.ActiveRequestClarificationsMessageBoxId.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ActiveRequestClarificationsMessageBoxId;
				this.Model.ActiveRequestClarificationsMessageBoxId.OriginalValue = this.Model.ActiveRequestClarificationsMessageBoxId.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ActiveRequestErrorsAndOmissionsMessageBoxId != null)
			{
				this.Model.ActiveRequestErrorsAndOmissionsMessageBoxId.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ActiveRequestErrorsAndOmissionsMessageBoxId;
				this.Model.ActiveRequestErrorsAndOmissionsMessageBoxId.OriginalValue = this.Model.ActiveRequestErrorsAndOmissionsMessageBoxId.Value;
			}
			// This availability flag and the others down to IsChangeProcedureTeamAvailable each
			// test only for null. A false from the response overwrites an earlier true, and only a
			// missing value leaves the earlier flag in place.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateRequestActionAvailable != null)
			{
				this.Model.IsCreateRequestActionAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateRequestActionAvailable;
				this.Model.IsCreateRequestActionAvailable.OriginalValue = this.Model.IsCreateRequestActionAvailable.Value;
			}
			// The copy action flag is filled separately from RequestReferenceToCopy and
			// RequestUIdBeingCloned further down. The flag can turn false while those identifiers
			// keep earlier values.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCopyRequestActionAvailable != null)
			{
				this.Model.IsCopyRequestActionAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCopyRequestActionAvailable;
				this.Model.IsCopyRequestActionAvailable.OriginalValue = this.Model.IsCopyRequestActionAvailable.Value;
			}
			// This flag and AllowNegotiationRequests further down are read from different response
			// fields. The code here does not combine them.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateNegotiationRequestActionAvailable != null)
			{
				this.Model.IsCreateNegotiationRequestActionAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateNegotiationRequestActionAvailable;
				this.Model.IsCreateNegotiationRequestActionAvailable.OriginalValue = this.Model.IsCreateNegotiationRequestActionAvailable.Value;
			}
			// This flag and AllowAuctions further down are stored separately. Both can be true or
			// false in any mix, exactly as the response sends them.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateAuctionRequestActionAvailable != null)
			{
				this.Model.IsCreateAuctionRequestActionAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateAuctionRequestActionAvailable;
				this.Model.IsCreateAuctionRequestActionAvailable.OriginalValue = this.Model.IsCreateAuctionRequestActionAvailable.Value;
			}
			// This flag is stored without reference to the deadline flag further down. The two can
			// disagree if the response sends them that way.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateAmendmentActionAvailable != null)
			{
				this.Model.IsCreateAmendmentActionAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateAmendmentActionAvailable;
				this.Model.IsCreateAmendmentActionAvailable.OriginalValue = this.Model.IsCreateAmendmentActionAvailable.Value;
			}
			// Example: a response with this flag set to false and the evaluation sheet flag
			// missing turns this one off and leaves the next at its earlier value.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateComparativeMapActionAvailable != null)
			{
				this.Model.IsCreateComparativeMapActionAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateComparativeMapActionAvailable;
				this.Model.IsCreateComparativeMapActionAvailable.OriginalValue = this.Model.IsCreateComparativeMapActionAvailable.Value;
			}
			// This flag is filled apart from HasEvaluationModel. Each keeps its own earlier value
			// whenever the response omits it.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateEvaluationSheetActionAvailable != null)
			{
				this.Model.IsCreateEvaluationSheetActionAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateEvaluationSheetActionAvailable;
				this.Model.IsCreateEvaluationSheetActionAvailable.OriginalValue = this.Model.IsCreateEvaluationSheetActionAvailable.Value;
			}
			// The action flag and the widget flag below are separate fields with separate guards.
			// The model can end up with one updated and the other unchanged.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateExternalProposalActionAvailable != null)
			{
				this.Model.IsCreateExternalProposalActionAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateExternalProposalActionAvailable;
				this.Model.IsCreateExternalProposalActionAvailable.OriginalValue = this.Model.IsCreateExternalProposalActionAvailable.Value;
			}
			// Guarded on its own. A missing widget flag keeps whatever the previous fill set, even
			// if the action flag above changed.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateExternalProposalWidgetAvailable != null)
			{
				this.Model.IsCreateExternalProposalWidgetAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateExternalProposalWidgetAvailable;
				this.Model.IsCreateExternalProposalWidgetAvailable.OriginalValue = this.Model.IsCreateExternalProposalWidgetAvailable.Value;
			}
			// The award action flag is independent of AwardList. An empty award list and a true
			// flag can both result from one response.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateAwardActionAvailable != null)
			{
				this.Model.IsCreateAwardActionAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateAwardActionAvailable;
				this.Model.IsCreateAwardActionAvailable.OriginalValue = this.Model.IsCreateAwardActionAvailable.Value;
			}
			// The redirect flag and IsCreateClarificationAvailable below come from different
			// response fields. Neither one is derived from the other here.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsRedirectToCreateClarificationsActionAvailable != null)
			{
				this.Model.IsRedirectToCreateClarificationsActionAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsRedirectToCreateClarificationsActionAvailable;
				this.Model.IsRedirectToCreateClarificationsActionAvailable.OriginalValue = this.Model.IsRedirectToCreateClarificationsActionAvailable.Value;
			}
			// Stored only when present. An earlier true stays when the response leaves this out.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateClarificationAvailable != null)
			{
				this.Model.IsCreateClarificationAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsCreateClarificationAvailable;
				this.Model.IsCreateClarificationAvailable.OriginalValue = this.Model.IsCreateClarificationAvailable.Value;
			}
			// Last of the guarded availability flags. The two flags written right after it have no
			// guard, so a response that omits all of them keeps this one but resets those two.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsChangeProcedureTeamAvailable != null)
			{
				this.Model.IsChangeProcedureTeamAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsChangeProcedureTeamAvailable;
				this.Model.IsChangeProcedureTeamAvailable.OriginalValue = this.Model.IsChangeProcedureTeamAvailable.Value;
			}
			// Unlike the other availability flags, this one and the next have no null guard. They
			// are always overwritten by the response, defaults included.
			this.Model.IsFinishProcedureDraftPhaseAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsFinishProcedureDraftPhaseAvailable;
			this.Model.IsFinishProcedureDraftPhaseAvailable.OriginalValue = this.Model.IsFinishProcedureDraftPhaseAvailable.Value;
			this.Model.IsFinishRequestAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsFinishRequestAvailable;
			this.Model.IsFinishRequestAvailable.OriginalValue = this.Model.IsFinishRequestAvailable.Value;
			// AllowNegotiationRequests is guarded on null only. A false received overwrites an
			// earlier true even though the negotiation request list above may still hold items.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AllowNegotiationRequests != null)
			{
				this.Model.AllowNegotiationRequests.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AllowNegotiationRequests;
				this.Model.AllowNegotiationRequests.OriginalValue = this.Model.AllowNegotiationRequests.Value;
			}
			// AllowAuctions is stored separately from AllowAuctionInfo below and from the auction
			// fields above. Any mix of them can result from one response.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AllowAuctions != null)
			{
				this.Model.AllowAuctions.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AllowAuctions;
				this.Model.AllowAuctions.OriginalValue = this.Model.AllowAuctions.Value;
			}
			// AllowAuctionInfo keeps its earlier value when missing, independent of AllowAuctions.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AllowAuctionInfo != null)
			{
				this.Model.AllowAuctionInfo.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AllowAuctionInfo;
				this.Model.AllowAuctionInfo.OriginalValue = this.Model.AllowAuctionInfo.Value;
			}
			// The start index, end index and page number are each guarded on their own. A response
			// that carries only some of them leaves the others at their earlier values, which can
			// mismatch.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesToInviteStartIndex != null)
			{
				// Example: an earlier fill left start 0, end 9 and page 1. A response with start
				// 10, end 19 and no page number gives 10, 19 and 1.
				this.Model.CompaniesToInviteStartIndex.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesToInviteStartIndex;
				this.Model.CompaniesToInviteStartIndex.OriginalValue = this.Model.CompaniesToInviteStartIndex.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesToInviteEndIndex != null)
			{
				this.Model.CompaniesToInviteEndIndex.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesToInviteEndIndex;
				this.Model.CompaniesToInviteEndIndex.OriginalValue = this.Model.CompaniesToInviteEndIndex.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesToInvitePageNumber != null)
			{
				this.Model.CompaniesToInvitePageNumber.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompaniesToInvitePageNumber;
				this.Model.CompaniesToInvitePageNumber.OriginalValue = this.Model.CompaniesToInvitePageNumber.Value;
			}
			// Skipped for a null or empty list.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AvaiableTeams != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AvaiableTeams.Count > 0 )
			{
				// The team list goes through ProcedureTeamsModelsAdapter, the same class used for
				// AvaiableUsersGroups further down. Each list keeps its own guard.
				this.Model.AvaiableTeams.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(this.Model.AvaiableTeams.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AvaiableTeams);
				this.Model.AvaiableTeams.OriginalValue = this.Model.AvaiableTeams.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).NewProcTeamId != null)
			{
				// The new team id is stored as received and is not checked against AvaiableTeams.
				// It can name a team outside the list currently held.
				this.Model.NewProcTeamId.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).NewProcTeamId;
				this.Model.NewProcTeamId.OriginalValue = this.Model.NewProcTeamId.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).DocumentsList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).DocumentsList.Count > 0 )
			{
				// DocumentsList refreshes only when non-empty. SelectedDocsIds above was rebuilt
				// on its own test, so selected ids can refer to documents from an earlier list.
				this.Model.DocumentsList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.DocumentsList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).DocumentsList);
				this.Model.DocumentsList.OriginalValue = this.Model.DocumentsList.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AdditionalLocationsList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AdditionalLocationsList.Count > 0 )
			{
				// This CommonModelsAdapter is the class from AlneDex.Mvc.Community.Common, not the
				// one used earlier for interested-recipient documents. The full namespace is what
				// selects it.
				this.Model.AdditionalLocationsList.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(this.Model.AdditionalLocationsList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AdditionalLocationsList);
				this.Model.AdditionalLocationsList.OriginalValue = this.Model.AdditionalLocationsList.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).TaskApprovalModelKey != null)
			{
				// The approval model key is stored as received. A missing key leaves the earlier
				// one even if TasksList was refreshed.
				this.Model.TaskApprovalModelKey.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).TaskApprovalModelKey;
				this.Model.TaskApprovalModelKey.OriginalValue = this.Model.TaskApprovalModelKey.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).HasEvaluationModel != null)
			{
				// HasEvaluationModel is copied on its own null test. A false arrives as a value
				// and replaces an earlier true.
				this.Model.HasEvaluationModel.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).HasEvaluationModel;
				this.Model.HasEvaluationModel.OriginalValue = this.Model.HasEvaluationModel.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).Events != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).Events.Count > 0 )
			{
				// Events and EventsGrid both use EventsModelsAdapter with separate guards. A
				// response with events but an empty grid updates the first and leaves the grid
				// from before.
				this.Model.Events.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(this.Model.Events.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).Events);
				this.Model.Events.OriginalValue = this.Model.Events.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).EventsGrid != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).EventsGrid.Count > 0 )
			{
				this.Model.EventsGrid.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(this.Model.EventsGrid.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).EventsGrid);
				this.Model.EventsGrid.OriginalValue = this.Model.EventsGrid.Value;
			}
			// Single object, copied only when it is not null.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CurrentDetails != null)
			{
				this.Model.CurrentDetails.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentDetails.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CurrentDetails);
				this.Model.CurrentDetails.OriginalValue = this.Model.CurrentDetails.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).WallFilters != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).WallFilters.Count > 0 )
			{
				// WallFilters refreshes only for a non-empty list, while SelectedFilter below
				// needs only a non-null value. The selected filter is not checked against the
				// filters loaded here.
				this.Model.WallFilters.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.WallFilters.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).WallFilters);
				this.Model.WallFilters.OriginalValue = this.Model.WallFilters.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedFilter != null)
			{
				// Example: the response sends a selected filter but an empty filter list. The
				// selection changes while the filter list from the earlier fill stays.
				this.Model.SelectedFilter.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedFilter;
				this.Model.SelectedFilter.OriginalValue = this.Model.SelectedFilter.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).WallOrderFilters != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).WallOrderFilters.Count > 0 )
			{
				// The order filters and SelectedOrderFilter below follow the same split as the
				// wall filters. The list needs items, while the selection needs only a value.
				this.Model.WallOrderFilters.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.WallOrderFilters.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).WallOrderFilters);
				this.Model.WallOrderFilters.OriginalValue = this.Model.WallOrderFilters.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedOrderFilter != null)
			{
				this.Model.SelectedOrderFilter.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SelectedOrderFilter;
				this.Model.SelectedOrderFilter.OriginalValue = this.Model.SelectedOrderFilter.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ShowTeamAlert != null)
			{
				// ShowTeamAlert is stored on its own. Nothing here derives it from UsingTeams,
				// AvaiableTeams or CanChangeTeam.
				this.Model.ShowTeamAlert.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ShowTeamAlert;
				this.Model.ShowTeamAlert.OriginalValue = this.Model.ShowTeamAlert.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).UsingTeams != null)
			{
				// UsingTeams keeps its earlier value when the response omits it, regardless of
				// CreateTeamAutomatically below.
				this.Model.UsingTeams.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).UsingTeams;
				this.Model.UsingTeams.OriginalValue = this.Model.UsingTeams.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompanyUserCodes != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompanyUserCodes.Count > 0 )
			{
				// Rebuilt as a fresh node only for a non-empty list; an empty or null list leaves
				// the old codes in place. OriginalValue points to this same node, so the codes
				// added below appear there too.
				this.Model.CompanyUserCodes.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				this.Model.CompanyUserCodes.OriginalValue = this.Model.CompanyUserCodes.Value;
				// One child node per code, in response order, with duplicates kept.
				foreach (string item in ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CompanyUserCodes.Items)
				{
					this.Model.CompanyUserCodes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).BUs != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).BUs.Count > 0 )
			{
				// The business units list goes through BusinessunitsModelsAdapter, the only use of
				// that adapter in this method, and refreshes only when non-empty.
				this.Model.BUs.Value = AlneDex.Mvc.Marketplace.Businessunits.Models.BusinessunitsModelsAdapter.Transform(this.Model.BUs.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).BUs);
				this.Model.BUs.OriginalValue = this.Model.BUs.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AvaiableUsersGroups != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AvaiableUsersGroups.Count > 0 )
			{
				// The user groups list shares ProcedureTeamsModelsAdapter with AvaiableTeams but
				// has a separate guard, so the two can refresh independently.
				this.Model.AvaiableUsersGroups.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(this.Model.AvaiableUsersGroups.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AvaiableUsersGroups);
				this.Model.AvaiableUsersGroups.OriginalValue = this.Model.AvaiableUsersGroups.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CreateTeamAutomatically != null)
			{
				// CreateTeamAutomatically is stored as received. A false overwrites an earlier
				// true; a missing value keeps it.
				this.Model.CreateTeamAutomatically.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CreateTeamAutomatically;
				this.Model.CreateTeamAutomatically.OriginalValue = this.Model.CreateTeamAutomatically.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).DisclaimerBiddersList != null)
			{
				// Despite the List in its name, this disclaimer is copied directly with only a
				// null test. There is no count check and no adapter call.
				this.Model.DisclaimerBiddersList.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).DisclaimerBiddersList;
				this.Model.DisclaimerBiddersList.OriginalValue = this.Model.DisclaimerBiddersList.Value;
			}
			// Always overwritten, with no null guard. The disclaimer text above and below is only
			// copied when present, so the text can be left from earlier while this flag is set
			// anew.
			this.Model.BiddersListIsPublic.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).BiddersListIsPublic;
			this.Model.BiddersListIsPublic.OriginalValue = this.Model.BiddersListIsPublic.Value;
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).DisclaimerBiddersProposalsList != null)
			{
				// This disclaimer follows the same direct copy as DisclaimerBiddersList, guarded
				// only against null.
				this.Model.DisclaimerBiddersProposalsList.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).DisclaimerBiddersProposalsList;
				this.Model.DisclaimerBiddersProposalsList.OriginalValue = this.Model.DisclaimerBiddersProposalsList.Value;
			}
			// Always overwritten, with no null guard, unlike the disclaimer text it sits next to.
			this.Model.BiddersProposalsListIsPublic.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).BiddersProposalsListIsPublic;
			this.Model.BiddersProposalsListIsPublic.OriginalValue = this.Model.BiddersProposalsListIsPublic.Value;
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).FilterClarificationsUniqueIdentifier != null)
			{
				// The clarifications filter id and the errors and omissions filter id below are
				// guarded one by one. Either can keep an earlier value while the other changes.
				this.Model.FilterClarificationsUniqueIdentifier.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).FilterClarificationsUniqueIdentifier;
				this.Model.FilterClarificationsUniqueIdentifier.OriginalValue = this.Model.FilterClarificationsUniqueIdentifier.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).FilterErrorsAndOmissionsUniqueIdentifier != null)
			{
				// Stored only when present. It is not checked against the ErrorsAndOmissions list.
				this.Model.FilterErrorsAndOmissionsUniqueIdentifier.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).FilterErrorsAndOmissionsUniqueIdentifier;
				this.Model.FilterErrorsAndOmissionsUniqueIdentifier.OriginalValue = this.Model.FilterErrorsAndOmissionsUniqueIdentifier.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).RequestReferenceToCopy != null)
			{
				// The reference to copy is independent of IsCopyRequestActionAvailable. It can
				// stay set from an earlier fill after that flag turns false.
				this.Model.RequestReferenceToCopy.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).RequestReferenceToCopy;
				this.Model.RequestReferenceToCopy.OriginalValue = this.Model.RequestReferenceToCopy.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ReplyUIdBeingCreated != null)
			{
				// The reply id and HasReplyCreationFinished below are guarded separately. Example:
				// a new id with no finished flag keeps the earlier flag, which may say true for a
				// reply that is no longer the one named here.
				this.Model.ReplyUIdBeingCreated.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ReplyUIdBeingCreated;
				this.Model.ReplyUIdBeingCreated.OriginalValue = this.Model.ReplyUIdBeingCreated.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).HasReplyCreationFinished != null)
			{
				this.Model.HasReplyCreationFinished.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).HasReplyCreationFinished;
				this.Model.HasReplyCreationFinished.OriginalValue = this.Model.HasReplyCreationFinished.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).RequestUIdBeingCloned != null)
			{
				// Cloning uses the same split as reply creation. The id and the finished flag
				// below update only when each is present.
				this.Model.RequestUIdBeingCloned.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).RequestUIdBeingCloned;
				this.Model.RequestUIdBeingCloned.OriginalValue = this.Model.RequestUIdBeingCloned.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).HasRequestCloningFinished != null)
			{
				// A false received is stored, so a response can mark cloning as unfinished while
				// keeping the earlier RequestUIdBeingCloned if that id was missing.
				this.Model.HasRequestCloningFinished.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).HasRequestCloningFinished;
				this.Model.HasRequestCloningFinished.OriginalValue = this.Model.HasRequestCloningFinished.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).RequestProfileDocUniqueName != null)
			{
				// The document's unique name is stored as received. A missing name keeps the
				// earlier one.
				this.Model.RequestProfileDocUniqueName.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).RequestProfileDocUniqueName;
				this.Model.RequestProfileDocUniqueName.OriginalValue = this.Model.RequestProfileDocUniqueName.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ContractWidgetCurrentRequest != null)
			{
				// The current request of the contract widget is a single value, while
				// ContractWidgetRequests below needs a non-empty list. The current request is not
				// checked against that list.
				this.Model.ContractWidgetCurrentRequest.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ContractWidgetCurrentRequest;
				this.Model.ContractWidgetCurrentRequest.OriginalValue = this.Model.ContractWidgetCurrentRequest.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ContractWidgetRequests != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ContractWidgetRequests.Count > 0 )
			{
				this.Model.ContractWidgetRequests.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.ContractWidgetRequests.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ContractWidgetRequests);
				this.Model.ContractWidgetRequests.OriginalValue = this.Model.ContractWidgetRequests.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ContractWidgetContracts != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ContractWidgetContracts.Count > 0 )
			{
				// The widget's contracts refresh only for a non-empty list, independent of the
				// widget's requests above.
				this.Model.ContractWidgetContracts.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.ContractWidgetContracts.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ContractWidgetContracts);
				this.Model.ContractWidgetContracts.OriginalValue = this.Model.ContractWidgetContracts.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsOpeningPhase != null)
			{
				// IsOpeningPhase and IsEditionPhase further down are stored separately. Both can
				// be true, or both false, exactly as the response carries them.
				this.Model.IsOpeningPhase.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsOpeningPhase;
				this.Model.IsOpeningPhase.OriginalValue = this.Model.IsOpeningPhase.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsExternalProposal != null)
			{
				// IsExternalProposal and ExternalProposalSubmited further down come from separate
				// fields and are filled on separate tests.
				this.Model.IsExternalProposal.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsExternalProposal;
				this.Model.IsExternalProposal.OriginalValue = this.Model.IsExternalProposal.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsFenlalioConnect != null)
			{
				// Guarded on null only. A false received replaces an earlier true.
				this.Model.IsFenlalioConnect.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsFenlalioConnect;
				this.Model.IsFenlalioConnect.OriginalValue = this.Model.IsFenlalioConnect.Value;
			}
			// Always overwritten, with no null guard.
			this.Model.PublishInterestedListAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).PublishInterestedListAvailable;
			this.Model.PublishInterestedListAvailable.OriginalValue = this.Model.PublishInterestedListAvailable.Value;
			// Single object, copied only when it is not null.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CurrentInterestedListToPublish != null)
			{
				// The single list to publish and its item list below are guarded differently. A
				// new list object with an empty item list keeps items from the earlier fill.
				this.Model.CurrentInterestedListToPublish.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentInterestedListToPublish.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CurrentInterestedListToPublish);
				this.Model.CurrentInterestedListToPublish.OriginalValue = this.Model.CurrentInterestedListToPublish.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CurrentInterestedListToPublishItems != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CurrentInterestedListToPublishItems.Count > 0 )
			{
				// The items go through ProcedureProfileModelsAdapter and refresh only when at
				// least one is present.
				this.Model.CurrentInterestedListToPublishItems.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.CurrentInterestedListToPublishItems.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).CurrentInterestedListToPublishItems);
				this.Model.CurrentInterestedListToPublishItems.OriginalValue = this.Model.CurrentInterestedListToPublishItems.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).InterestedListToPublishItems2Save != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).InterestedListToPublishItems2Save.Count > 0 )
			{
				// The items to save are filled from their own response field, separate from the
				// items to publish. An empty response list leaves any earlier items to save in
				// place.
				this.Model.InterestedListToPublishItems2Save.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.InterestedListToPublishItems2Save.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).InterestedListToPublishItems2Save);
				this.Model.InterestedListToPublishItems2Save.OriginalValue = this.Model.InterestedListToPublishItems2Save.Value;
			}
			// Always copied, with no null check, so a null name in the response replaces any name
			// already in the model.
			this.Model.SupplierBusinessCardName.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SupplierBusinessCardName;
			this.Model.SupplierBusinessCardName.OriginalValue = this.Model.SupplierBusinessCardName.Value;
			// The start index, end index and page number are guarded separately. A missing one
			// keeps its earlier value.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).InterestedListToPublishStartIdx != null)
			{
				// Example: earlier start 0, end 24 and page 1, then a response with start 25, end
				// null and page 2 gives 25, 24 and 2, since the end index keeps its old value.
				this.Model.InterestedListToPublishStartIdx.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).InterestedListToPublishStartIdx;
				this.Model.InterestedListToPublishStartIdx.OriginalValue = this.Model.InterestedListToPublishStartIdx.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).InterestedListToPublishEndIdx != null)
			{
				this.Model.InterestedListToPublishEndIdx.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).InterestedListToPublishEndIdx;
				this.Model.InterestedListToPublishEndIdx.OriginalValue = this.Model.InterestedListToPublishEndIdx.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).InterestedListToPublishPageNumber != null)
			{
				this.Model.InterestedListToPublishPageNumber.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).InterestedListToPublishPageNumber;
				this.Model.InterestedListToPublishPageNumber.OriginalValue = this.Model.InterestedListToPublishPageNumber.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SuppliersInterestedInReplyingList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SuppliersInterestedInReplyingList.Count > 0 )
			{
				// Suppliers interested in replying refresh only for a non-empty list through
				// ProcedureProfileModelsAdapter. This is separate from SuppliersInterestedList
				// above.
				this.Model.SuppliersInterestedInReplyingList.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.SuppliersInterestedInReplyingList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SuppliersInterestedInReplyingList);
				this.Model.SuppliersInterestedInReplyingList.OriginalValue = this.Model.SuppliersInterestedInReplyingList.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ShowNewMessageButton != null)
			{
				// ShowNewMessageButton is stored on its own null test and is not derived from any
				// message list filled above.
				this.Model.ShowNewMessageButton.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ShowNewMessageButton;
				this.Model.ShowNewMessageButton.OriginalValue = this.Model.ShowNewMessageButton.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).DeadlineToMakeAmendmetsIsLowerThanToday != null)
			{
				// The flag is taken as received. Nothing in this method compares a deadline with
				// today's date.
				this.Model.DeadlineToMakeAmendmetsIsLowerThanToday.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).DeadlineToMakeAmendmetsIsLowerThanToday;
				this.Model.DeadlineToMakeAmendmetsIsLowerThanToday.OriginalValue = this.Model.DeadlineToMakeAmendmetsIsLowerThanToday.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsEditionPhase != null)
			{
				// IsEditionPhase keeps its earlier value when missing, independent of
				// IsOpeningPhase above.
				this.Model.IsEditionPhase.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).IsEditionPhase;
				this.Model.IsEditionPhase.OriginalValue = this.Model.IsEditionPhase.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ExternalProposalSubmited != null)
			{
				// A false received is stored and replaces an earlier true. Only a missing value
				// keeps it.
				this.Model.ExternalProposalSubmited.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).ExternalProposalSubmited;
				this.Model.ExternalProposalSubmited.OriginalValue = this.Model.ExternalProposalSubmited.Value;
			}
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AssessmentState != null)
			{
				// AssessmentState is copied directly, with no adapter call, and only when present.
				this.Model.AssessmentState.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).AssessmentState;
				this.Model.AssessmentState.OriginalValue = this.Model.AssessmentState.Value;
			}
			// Always overwritten, with no null guard.
			this.Model.SaveBuyerDossierAvailable.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).SaveBuyerDossierAvailable;
			this.Model.SaveBuyerDossierAvailable.OriginalValue = this.Model.SaveBuyerDossierAvailable.Value;
			// Copied only when it is not null.
			if(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).PPCDefaultLanguage != null)
			{
				// PPCDefaultLanguage is the last guarded value before the hook. A null keeps the
				// earlier language.
				this.Model.PPCDefaultLanguage.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated)resp).PPCDefaultLanguage;
				this.Model.PPCDefaultLanguage.OriginalValue = this.Model.PPCDefaultLanguage.Value;
			}
			// This runs only after every property above is filled, so a hook can read any of them,
			// including their OriginalValue. Moving this call earlier would hand the hook a
			// half-filled model.
			this.OnAfterFillModel();
		}
	}
}
