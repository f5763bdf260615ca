/*
 * Builds the service-side create contract for a contract notice out of the MVC
 * ContractNoticeModel, one field at a time. TransformToCreate makes a single new
 * ContractNoticeCreateDataContract and assigns to it each model value that passes its guard.
 * Fields that are not supplied keep whatever the new object already holds. Plain values are
 * assigned directly. Nested objects go through this adapter's Transform methods or those of
 * CommonModelsAdapter, CategoriesModelsAdapter and SOAAdapter, and collections go through
 * TransformToCUDList. The method keeps no state between calls and needs no call order, and a null
 * model gives a null result.
 */
using System;
using System.Web;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Users.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.CustomTemplates;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.Search.DynamicSearch;
using Fenlalio.CommonLibrary.MvcLib.Common.Search;
using Fenlalio.CommonLibrary.Services.Contracts.Base.SearchCriterias;
using AlneDex.Services.Community.Contracts.ReferenceData;
using Fenlalio.ReferenceData.MvcLib.Models;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.SOA.FileStorage;
using Fenlalio.Translator.MvcLib.Doc;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Receiver.Services.Contracts.ReceiptData;
using Fenlalio.Translator.Services.Contracts.Base;

namespace AlneDex.Mvc.Community.Tendering.Models {
	public static partial class TenderingModelsAdapter {

		/// <summary>
		/// Gets its result by walking the model's properties in a fixed sequence, and each block
		/// writes only its own result property. Because absent values are skipped rather than
		/// cleared, an unset model field and a field set to the default look the same in the
		/// result. For example, if Description's wrapper exists with HasValue false,
		/// result.Description stays as constructed. If HasValue is true, Description.Value is
		/// assigned.
		/// </summary>
		public static ContractNoticeCreateDataContract TransformToCreate(ContractNoticeModel model) {
            // Starting at null lets a null model fall straight through to the single return at the
            // end, with no separate early exit.
            ContractNoticeCreateDataContract result = null;
			// Every read of the model sits inside this test. Without it, the first member access
			// on a null model would throw NullReferenceException.
			if (model != null) {
                result = new ContractNoticeCreateDataContract();
				// InternalUID is the only scalar assigned with no null or HasValue guard, so the
				// model's value always reaches the result unchanged.
				result.InternalUID = model.InternalUID;
				// Collection members like Schedule are tested only for null, never for HasValue.
				// The whole collection goes to the TransformToCUDList method resolved for its
				// argument type, which builds the list shape the contract expects. A non-null but
				// empty collection is still passed on.
				if (model.Schedule != null) {
					result.Schedule = TransformToCUDList(model.Schedule);
				}
				// The guard repeated for almost every field follows. The wrapper property may
				// itself be null, and when it exists its HasValue says whether a value was
				// supplied. The null test must come first, because && short-circuits and HasValue
				// is then never read on a null wrapper. Example: a null wrapper skips the field,
				// HasValue false skips it, and HasValue true assigns Value.
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
					result.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				// From here on each block reads only from model and writes only to result. No
				// block reads anything back from result, so no block depends on an earlier one
				// having run.
				if (model.RequestName != null && model.RequestName.HasValue) {
					result.RequestName = model.RequestName.Value;
				}
				if (model.RequestReference != null && model.RequestReference.HasValue) {
					result.RequestReference = model.RequestReference.Value;
				}
				// Presence is decided only by the wrapper's HasValue, never by looking at the
				// value itself. So a value marked present is assigned even if it is empty or zero,
				// and it is not trimmed, checked or encoded here.
				if (model.Description != null && model.Description.HasValue) {
					result.Description = model.Description.Value;
				}
				// PPI is treated like any other scalar and assigned as held. This method does not
				// interpret it.
				if (model.PPI != null && model.PPI.HasValue) {
					result.PPI = model.PPI.Value;
				}
				if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue) {
					result.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
				}
				if (model.RequestSerialNumber != null && model.RequestSerialNumber.HasValue) {
					result.RequestSerialNumber = model.RequestSerialNumber.Value;
				}
				if (model.MostRecent != null && model.MostRecent.HasValue) {
					// Here the wrapper's Value is itself a further wrapper or nullable, so a
					// second .Value is taken. The outer HasValue covers only the outer layer.
					// ProcedureProfileVersion, ContractDurationType, ContractNoticeState,
					// BidMaintenanceTermType, CurrentVersion, IsPublic, InvitationScope,
					// ContractNoticeType, AcceptedBidsFormat, ClarificationFormat, Id and several
					// others use the same two-layer form.
					result.MostRecent = model.MostRecent.Value.Value;
				}
				// The buyer dossier identifier is assigned on its own guard, apart from the
				// request identifiers above. Nothing here checks that the identifiers refer to
				// related records.
				if (model.BuyerDossierUniqueIdentifier != null && model.BuyerDossierUniqueIdentifier.HasValue) {
					result.BuyerDossierUniqueIdentifier = model.BuyerDossierUniqueIdentifier.Value;
				}
				// The current-phase code, name and unique name are each guarded separately, as are
				// the previous-phase fields that follow. So a code can arrive without its name, or
				// the reverse, and this method does not keep such pairs in step.
				if (model.PhaseCode != null && model.PhaseCode.HasValue) {
					result.PhaseCode = model.PhaseCode.Value;
				}
				if (model.PhaseName != null && model.PhaseName.HasValue) {
					result.PhaseName = model.PhaseName.Value;
				}
				if (model.PhaseUniqueName != null && model.PhaseUniqueName.HasValue) {
					result.PhaseUniqueName = model.PhaseUniqueName.Value;
				}
				if (model.PreviousPhaseCode != null && model.PreviousPhaseCode.HasValue) {
					result.PreviousPhaseCode = model.PreviousPhaseCode.Value;
				}
				if (model.PreviousPhaseName != null && model.PreviousPhaseName.HasValue) {
					result.PreviousPhaseName = model.PreviousPhaseName.Value;
				}
				// The previous-phase request and previous-phase contract notice are copied from
				// their own wrappers and are not derived from PreviousPhaseCode or
				// PreviousPhaseName.
				if (model.PreviousPhaseRequest != null && model.PreviousPhaseRequest.HasValue) {
					result.PreviousPhaseRequest = model.PreviousPhaseRequest.Value;
				}
				if (model.PreviousPhaseContractNotice != null && model.PreviousPhaseContractNotice.HasValue) {
					result.PreviousPhaseContractNotice = model.PreviousPhaseContractNotice.Value;
				}
				// The catalogue and framework-agreement flags are assigned as the model holds
				// them. RelatedBuyerCatalogue comes from its own wrapper a few lines down and is
				// not inferred from RequestFromBuyerCatalogue.
				if (model.RequestFromBuyerCatalogue != null && model.RequestFromBuyerCatalogue.HasValue) {
					result.RequestFromBuyerCatalogue = model.RequestFromBuyerCatalogue.Value;
				}
				if (model.RequestForFrameworkAgreement != null && model.RequestForFrameworkAgreement.HasValue) {
					result.RequestForFrameworkAgreement = model.RequestForFrameworkAgreement.Value;
				}
				if (model.DisplaySerialNumber != null && model.DisplaySerialNumber.HasValue) {
					result.DisplaySerialNumber = model.DisplaySerialNumber.Value;
				}
				if (model.RelatedBuyerCatalogue != null && model.RelatedBuyerCatalogue.HasValue) {
					result.RelatedBuyerCatalogue = model.RelatedBuyerCatalogue.Value;
				}
				// The business operation name, reference and description are copied independently,
				// and so are the operation codes and identifier after them. None of them is
				// computed from another.
				if (model.BusinessOperationName != null && model.BusinessOperationName.HasValue) {
					result.BusinessOperationName = model.BusinessOperationName.Value;
				}
				if (model.BusinessOperationReference != null && model.BusinessOperationReference.HasValue) {
					result.BusinessOperationReference = model.BusinessOperationReference.Value;
				}
				if (model.BusinessOperationDescription != null && model.BusinessOperationDescription.HasValue) {
					result.BusinessOperationDescription = model.BusinessOperationDescription.Value;
				}
				if (model.PublicOperationCode != null && model.PublicOperationCode.HasValue) {
					result.PublicOperationCode = model.PublicOperationCode.Value;
				}
				if (model.OperationUniqueIdentifier != null && model.OperationUniqueIdentifier.HasValue) {
					result.OperationUniqueIdentifier = model.OperationUniqueIdentifier.Value;
				}
				if (model.OperationTypeCode != null && model.OperationTypeCode.HasValue) {
					result.OperationTypeCode = model.OperationTypeCode.Value;
				}
				// The legal framework name and code form another separately guarded pair. The
				// specific legal framework fields further down, including
				// SpecificLegalFrameWorkBASECode, follow the same rule and are not matched against
				// these.
				if (model.LegalFrameWorkName != null && model.LegalFrameWorkName.HasValue) {
					result.LegalFrameWorkName = model.LegalFrameWorkName.Value;
				}
				if (model.LegalFrameWorkCode != null && model.LegalFrameWorkCode.HasValue) {
					result.LegalFrameWorkCode = model.LegalFrameWorkCode.Value;
				}
				if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue) {
					result.ProcedureProfileName = model.ProcedureProfileName.Value;
				}
				if (model.ProcedureProfileLabel != null && model.ProcedureProfileLabel.HasValue) {
					result.ProcedureProfileLabel = model.ProcedureProfileLabel.Value;
				}
				if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue) {
					result.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
				}
				// Both decimal-place counts are copied as plain values. BasePrice and MinPrice are
				// not rounded to them in this method. Example: a BasePrice with four decimals and
				// TotalDecimalPlaces of 2 still reaches the result with four decimals.
				if (model.IntermediumDecimalPlaces != null && model.IntermediumDecimalPlaces.HasValue) {
					result.IntermediumDecimalPlaces = model.IntermediumDecimalPlaces.Value;
				}
				if (model.TotalDecimalPlaces != null && model.TotalDecimalPlaces.HasValue) {
					result.TotalDecimalPlaces = model.TotalDecimalPlaces.Value;
				}
				// The two message box addresses are assigned verbatim from their wrappers, with no
				// format check here.
				if (model.MessageBoxRequestAddress != null && model.MessageBoxRequestAddress.HasValue) {
					result.MessageBoxRequestAddress = model.MessageBoxRequestAddress.Value;
				}
				if (model.MessageBoxBuyerDossierAddress != null && model.MessageBoxBuyerDossierAddress.HasValue) {
					result.MessageBoxBuyerDossierAddress = model.MessageBoxBuyerDossierAddress.Value;
				}
				// The contract type, sub-type and justification each arrive as a name and code
				// pair, and every half has its own guard.
				if (model.TypeOfContractName != null && model.TypeOfContractName.HasValue) {
					result.TypeOfContractName = model.TypeOfContractName.Value;
				}
				if (model.TypeOfContractCode != null && model.TypeOfContractCode.HasValue) {
					result.TypeOfContractCode = model.TypeOfContractCode.Value;
				}
				if (model.SubTypeOfContractName != null && model.SubTypeOfContractName.HasValue) {
					result.SubTypeOfContractName = model.SubTypeOfContractName.Value;
				}
				if (model.SubTypeOfContractCode != null && model.SubTypeOfContractCode.HasValue) {
					result.SubTypeOfContractCode = model.SubTypeOfContractCode.Value;
				}
				if (model.JustificationTypeOfContractName != null && model.JustificationTypeOfContractName.HasValue) {
					result.JustificationTypeOfContractName = model.JustificationTypeOfContractName.Value;
				}
				if (model.JustificationTypeOfContractCode != null && model.JustificationTypeOfContractCode.HasValue) {
					result.JustificationTypeOfContractCode = model.JustificationTypeOfContractCode.Value;
				}
				// The duration number and its type are guarded separately. Example:
				// ContractDuration present with value 12 and ContractDurationType's wrapper null
				// gives a result whose duration is 12, while the type stays as the new object
				// holds it.
				if (model.ContractDuration != null && model.ContractDuration.HasValue) {
					result.ContractDuration = model.ContractDuration.Value;
				}
				if (model.ContractDurationType != null && model.ContractDurationType.HasValue) {
					result.ContractDurationType = model.ContractDurationType.Value.Value;
				}
				if (model.ContractNoticeState != null && model.ContractNoticeState.HasValue) {
					result.ContractNoticeState = model.ContractNoticeState.Value.Value;
				}
				// The execution start and end dates are assigned without being compared, so an end
				// before the start passes through this method unchanged.
				if (model.ContractExecutionStartDate != null && model.ContractExecutionStartDate.HasValue) {
					result.ContractExecutionStartDate = model.ContractExecutionStartDate.Value;
				}
				if (model.ContractExecutionEndDate != null && model.ContractExecutionEndDate.HasValue) {
					result.ContractExecutionEndDate = model.ContractExecutionEndDate.Value;
				}
				if (model.DeliveryConditions != null && model.DeliveryConditions.HasValue) {
					result.DeliveryConditions = model.DeliveryConditions.Value;
				}
				// Market, marketplace name, full location and location identifier are each copied
				// on their own. The location text is not rebuilt from the identifier.
				if (model.Market != null && model.Market.HasValue) {
					result.Market = model.Market.Value;
				}
				if (model.MarketplaceName != null && model.MarketplaceName.HasValue) {
					result.MarketplaceName = model.MarketplaceName.Value;
				}
				if (model.FullLocation != null && model.FullLocation.HasValue) {
					result.FullLocation = model.FullLocation.Value;
				}
				if (model.LocationUniqueIdentifier != null && model.LocationUniqueIdentifier.HasValue) {
					result.LocationUniqueIdentifier = model.LocationUniqueIdentifier.Value;
				}
				// BasePrice and MinPrice are not compared with each other, and they are not tied
				// to DefineBasePrice or DefineMinimumPrice further down. A price can be set while
				// its flag is false or absent.
				if (model.BasePrice != null && model.BasePrice.HasValue) {
					result.BasePrice = model.BasePrice.Value;
				}
				if (model.MinPrice != null && model.MinPrice.HasValue) {
					result.MinPrice = model.MinPrice.Value;
				}
				// Languages is one of the collections tested only for null before going through
				// TransformToCUDList.
				if (model.Languages != null) {
					result.Languages = TransformToCUDList(model.Languages);
				}
				// The two authorities are nested objects, so their unwrapped values go through the
				// adapter's Transform for that type instead of direct assignment. The company
				// codes just below are copied separately and are not cross-checked against the
				// transformed authority objects.
				if (model.ManagingAuthority != null && model.ManagingAuthority.HasValue) {
					result.ManagingAuthority = Transform(model.ManagingAuthority.Value);
				}
				if (model.ContractingAuthority != null && model.ContractingAuthority.HasValue) {
					result.ContractingAuthority = Transform(model.ContractingAuthority.Value);
				}
				if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue) {
					result.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
				}
				if (model.ContractingAuthorityCompanyCode != null && model.ContractingAuthorityCompanyCode.HasValue) {
					result.ContractingAuthorityCompanyCode = model.ContractingAuthorityCompanyCode.Value;
				}
				// The request start and online publishing dates are assigned as the model holds
				// them. Their relative order is not checked.
				if (model.RequestStartDate != null && model.RequestStartDate.HasValue) {
					result.RequestStartDate = model.RequestStartDate.Value;
				}
				if (model.RequestOnlinePublishingDate != null && model.RequestOnlinePublishingDate.HasValue) {
					result.RequestOnlinePublishingDate = model.RequestOnlinePublishingDate.Value;
				}
				// The national official notice fields (origin flag, date, number, year, platform
				// and PDF link) are each guarded on their own. A notice number can therefore be
				// set without its year or platform.
				if (model.NationalOfficialPlatformOriginated != null && model.NationalOfficialPlatformOriginated.HasValue) {
					result.NationalOfficialPlatformOriginated = model.NationalOfficialPlatformOriginated.Value;
				}
				if (model.NationalOfficialPublishingDate != null && model.NationalOfficialPublishingDate.HasValue) {
					result.NationalOfficialPublishingDate = model.NationalOfficialPublishingDate.Value;
				}
				if (model.NationalOfficialNoticeNumber != null && model.NationalOfficialNoticeNumber.HasValue) {
					result.NationalOfficialNoticeNumber = model.NationalOfficialNoticeNumber.Value;
				}
				if (model.NationalOfficialNoticeYear != null && model.NationalOfficialNoticeYear.HasValue) {
					result.NationalOfficialNoticeYear = model.NationalOfficialNoticeYear.Value;
				}
				if (model.NationalOfficialNoticePlatform != null && model.NationalOfficialNoticePlatform.HasValue) {
					result.NationalOfficialNoticePlatform = model.NationalOfficialNoticePlatform.Value;
				}
				if (model.NationalOfficialNoticePDFLink != null && model.NationalOfficialNoticePDFLink.HasValue) {
					result.NationalOfficialNoticePDFLink = model.NationalOfficialNoticePDFLink.Value;
				}
				// The international publishing date and notice number form another independent
				// pair, with nothing relating them to the national fields.
				if (model.InternationalOfficialPublishingDate != null && model.InternationalOfficialPublishingDate.HasValue) {
					result.InternationalOfficialPublishingDate = model.InternationalOfficialPublishingDate.Value;
				}
				if (model.InternationalOfficialNoticeNumber != null && model.InternationalOfficialNoticeNumber.HasValue) {
					result.InternationalOfficialNoticeNumber = model.InternationalOfficialNoticeNumber.Value;
				}
				// TimeZone is assigned next to the many date fields, but this method converts or
				// shifts no date by it. Each date goes across exactly as the model holds it.
				if (model.TimeZone != null && model.TimeZone.HasValue) {
					result.TimeZone = model.TimeZone.Value;
				}
				// The due dates for replies, clarifications, renewal and objections, and the
				// preliminary report date after them, are separate values. None is computed from
				// another here.
				if (model.DueDateForReceivingReplies != null && model.DueDateForReceivingReplies.HasValue) {
					result.DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value;
				}
				if (model.DueDateForReceivingClarifications != null && model.DueDateForReceivingClarifications.HasValue) {
					result.DueDateForReceivingClarifications = model.DueDateForReceivingClarifications.Value;
				}
				if (model.DueDateRenewingContract != null && model.DueDateRenewingContract.HasValue) {
					result.DueDateRenewingContract = model.DueDateRenewingContract.Value;
				}
				if (model.DueDateForReceivingObjections != null && model.DueDateForReceivingObjections.HasValue) {
					result.DueDateForReceivingObjections = model.DueDateForReceivingObjections.Value;
				}
				if (model.PreliminarReportObjectionsDueDate != null && model.PreliminarReportObjectionsDueDate.HasValue) {
					result.PreliminarReportObjectionsDueDate = model.PreliminarReportObjectionsDueDate.Value;
				}
				if (model.OpeningRepliesDate != null && model.OpeningRepliesDate.HasValue) {
					result.OpeningRepliesDate = model.OpeningRepliesDate.Value;
				}
				// The bid maintenance term and its type are copied, but
				// DueDateForBidMaintenanceTerm is not computed from them. Example: a term of 90
				// with a type set leaves that due date unset unless its own wrapper carries a
				// value.
				if (model.BidMaintenanceTerm != null && model.BidMaintenanceTerm.HasValue) {
					result.BidMaintenanceTerm = model.BidMaintenanceTerm.Value;
				}
				if (model.BidMaintenanceTermType != null && model.BidMaintenanceTermType.HasValue) {
					result.BidMaintenanceTermType = model.BidMaintenanceTermType.Value.Value;
				}
				if (model.DueDateForBidMaintenanceTerm != null && model.DueDateForBidMaintenanceTerm.HasValue) {
					result.DueDateForBidMaintenanceTerm = model.DueDateForBidMaintenanceTerm.Value;
				}
				// RenewableContract is a separate value from DueDateRenewingContract above. Either
				// can be set without the other.
				if (model.RenewableContract != null && model.RenewableContract.HasValue) {
					result.RenewableContract = model.RenewableContract.Value;
				}
				if (model.Contact != null && model.Contact.HasValue) {
					// Contact is converted by CommonModelsAdapter.Transform, not by this adapter,
					// so its mapping rules live with the common models.
					result.Contact = CommonModelsAdapter.Transform(model.Contact.Value);
				}
				// Lots goes through TransformToCUDList like the other collections, with only a
				// null test. An empty lot collection is passed on rather than skipped.
				if (model.Lots != null) {
					result.Lots = TransformToCUDList(model.Lots);
				}
				if (model.ContractNoticeDocumentList != null && model.ContractNoticeDocumentList.HasValue) {
					// Unlike the other collections, the document list has a wrapper with HasValue,
					// and its value goes through Transform rather than TransformToCUDList.
					result.ContractNoticeDocumentList = Transform(model.ContractNoticeDocumentList.Value);
				}
				// The envelopes, the documents to deliver on award and the opening phase
				// configuration are three independent collections, each converted only when
				// non-null.
				if (model.RequiredEnvelopes != null) {
					result.RequiredEnvelopes = TransformToCUDList(model.RequiredEnvelopes);
				}
				if (model.DocsToDeliverOnAward != null) {
					result.DocsToDeliverOnAward = TransformToCUDList(model.DocsToDeliverOnAward);
				}
				if (model.OpeningPhasesConfiguration != null) {
					result.OpeningPhasesConfiguration = TransformToCUDList(model.OpeningPhasesConfiguration);
				}
				// The questionnaire file id and its key location are guarded separately, as are
				// the evaluation system pair below and the budget settings trio near the end. A
				// file id can therefore reach the result without its key location.
				if (model.QuestionnaireFileId != null && model.QuestionnaireFileId.HasValue) {
					result.QuestionnaireFileId = model.QuestionnaireFileId.Value;
				}
				if (model.QuestionnaireKeyLocation != null && model.QuestionnaireKeyLocation.HasValue) {
					result.QuestionnaireKeyLocation = model.QuestionnaireKeyLocation.Value;
				}
				if (model.EvaluationSystemFileId != null && model.EvaluationSystemFileId.HasValue) {
					result.EvaluationSystemFileId = model.EvaluationSystemFileId.Value;
				}
				if (model.EvaluationSystemKeyLocation != null && model.EvaluationSystemKeyLocation.HasValue) {
					result.EvaluationSystemKeyLocation = model.EvaluationSystemKeyLocation.Value;
				}
				// The acceptance flags from here to AcceptPartialAwards are copied one by one as
				// the model holds them. No combination among them is enforced in this method.
				if (model.AllowEvalSimulation != null && model.AllowEvalSimulation.HasValue) {
					result.AllowEvalSimulation = model.AllowEvalSimulation.Value;
				}
				if (model.AcceptVariantBids != null && model.AcceptVariantBids.HasValue) {
					result.AcceptVariantBids = model.AcceptVariantBids.Value;
				}
				if (model.AcceptPartialBids != null && model.AcceptPartialBids.HasValue) {
					result.AcceptPartialBids = model.AcceptPartialBids.Value;
				}
				if (model.AcceptExtraItems != null && model.AcceptExtraItems.HasValue) {
					result.AcceptExtraItems = model.AcceptExtraItems.Value;
				}
				if (model.AcceptAlternativeItems != null && model.AcceptAlternativeItems.HasValue) {
					result.AcceptAlternativeItems = model.AcceptAlternativeItems.Value;
				}
				if (model.AcceptBundleItems != null && model.AcceptBundleItems.HasValue) {
					result.AcceptBundleItems = model.AcceptBundleItems.Value;
				}
				if (model.AcceptSplitItems != null && model.AcceptSplitItems.HasValue) {
					result.AcceptSplitItems = model.AcceptSplitItems.Value;
				}
				if (model.AcceptVolumeDiscount != null && model.AcceptVolumeDiscount.HasValue) {
					result.AcceptVolumeDiscount = model.AcceptVolumeDiscount.Value;
				}
				if (model.AcceptPartialAwards != null && model.AcceptPartialAwards.HasValue) {
					result.AcceptPartialAwards = model.AcceptPartialAwards.Value;
				}
				// AllowNegotiation and OnlineNegotiation are independent flags, as are
				// AllowAuction and AllowAuctionInfo. Setting one does not set or clear the other
				// here.
				if (model.AllowNegotiation != null && model.AllowNegotiation.HasValue) {
					result.AllowNegotiation = model.AllowNegotiation.Value;
				}
				if (model.OnlineNegotiation != null && model.OnlineNegotiation.HasValue) {
					result.OnlineNegotiation = model.OnlineNegotiation.Value;
				}
				if (model.AllowAuction != null && model.AllowAuction.HasValue) {
					result.AllowAuction = model.AllowAuction.Value;
				}
				if (model.AllowAuctionInfo != null && model.AllowAuctionInfo.HasValue) {
					result.AllowAuctionInfo = model.AllowAuctionInfo.Value;
				}
				// The auction publish, start, end and publishing dates are assigned without
				// comparison, and none is derived from AllowAuction being set.
				if (model.AuctionPublishParticipantsDateTime != null && model.AuctionPublishParticipantsDateTime.HasValue) {
					result.AuctionPublishParticipantsDateTime = model.AuctionPublishParticipantsDateTime.Value;
				}
				if (model.AuctionStartDateTime != null && model.AuctionStartDateTime.HasValue) {
					result.AuctionStartDateTime = model.AuctionStartDateTime.Value;
				}
				if (model.AuctionEndDateTime != null && model.AuctionEndDateTime.HasValue) {
					result.AuctionEndDateTime = model.AuctionEndDateTime.Value;
				}
				if (model.AuctionPublishingDate != null && model.AuctionPublishingDate.HasValue) {
					result.AuctionPublishingDate = model.AuctionPublishingDate.Value;
				}
				// NumberInvitedCompanies is copied as a count with no range check here. Zero or
				// any other value marked present is assigned.
				if (model.NumberInvitedCompanies != null && model.NumberInvitedCompanies.HasValue) {
					result.NumberInvitedCompanies = model.NumberInvitedCompanies.Value;
				}
				// AditionalInfo and AdditionalInformation are distinct properties, and each is
				// copied from its own wrapper.
				if (model.AditionalInfo != null && model.AditionalInfo.HasValue) {
					result.AditionalInfo = model.AditionalInfo.Value;
				}
				if (model.CurrentVersion != null && model.CurrentVersion.HasValue) {
					result.CurrentVersion = model.CurrentVersion.Value.Value;
				}
				// IsPublic and ShowAwardDetailsOnPublicSearch are both two-layer values, and each
				// is unwrapped independently of the other.
				if (model.IsPublic != null && model.IsPublic.HasValue) {
					result.IsPublic = model.IsPublic.Value.Value;
				}
				if (model.ShowAwardDetailsOnPublicSearch != null && model.ShowAwardDetailsOnPublicSearch.HasValue) {
					result.ShowAwardDetailsOnPublicSearch = model.ShowAwardDetailsOnPublicSearch.Value.Value;
				}
				// IsSuspended is copied from its own wrapper and is not inferred from whether the
				// Suspensions collection just below is empty.
				if (model.IsSuspended != null && model.IsSuspended.HasValue) {
					result.IsSuspended = model.IsSuspended.Value;
				}
				if (model.Suspensions != null) {
					result.Suspensions = TransformToCUDList(model.Suspensions);
				}
				// PriceBoundariesPerLot and the two Define flags are plain values. This method
				// does not use them to decide whether BasePrice or MinPrice is assigned.
				if (model.PriceBoundariesPerLot != null && model.PriceBoundariesPerLot.HasValue) {
					result.PriceBoundariesPerLot = model.PriceBoundariesPerLot.Value;
				}
				if (model.DefineBasePrice != null && model.DefineBasePrice.HasValue) {
					result.DefineBasePrice = model.DefineBasePrice.Value;
				}
				if (model.DefineMinimumPrice != null && model.DefineMinimumPrice.HasValue) {
					result.DefineMinimumPrice = model.DefineMinimumPrice.Value;
				}
				if (model.SupplierBusinessCardName != null && model.SupplierBusinessCardName.HasValue) {
					result.SupplierBusinessCardName = model.SupplierBusinessCardName.Value;
				}
				// CancelReason is a plain value, separate from the ContractNoticeCancelData object
				// converted further down.
				if (model.CancelReason != null && model.CancelReason.HasValue) {
					result.CancelReason = model.CancelReason.Value;
				}
				// The payment method and payment term are copied separately, as are the
				// RequestType and AllowNewInteresteds values around them.
				if (model.PaymentMethod != null && model.PaymentMethod.HasValue) {
					result.PaymentMethod = model.PaymentMethod.Value;
				}
				if (model.PaymentTerm != null && model.PaymentTerm.HasValue) {
					result.PaymentTerm = model.PaymentTerm.Value;
				}
				if (model.AllowNewInteresteds != null && model.AllowNewInteresteds.HasValue) {
					result.AllowNewInteresteds = model.AllowNewInteresteds.Value.Value;
				}
				if (model.RequestType != null && model.RequestType.HasValue) {
					result.RequestType = model.RequestType.Value;
				}
				if (model.InvitationScope != null && model.InvitationScope.HasValue) {
					result.InvitationScope = model.InvitationScope.Value.Value;
				}
				// CategoriesSelection is a collection converted when non-null. It is not linked to
				// CategoryId or VirtualCategory below.
				if (model.CategoriesSelection != null) {
					result.CategoriesSelection = TransformToCUDList(model.CategoriesSelection);
				}
				// The questionnaire and evaluation hashes are assigned as given and not recomputed
				// from any file, so they match only what the model already carried.
				if (model.QuestionnaireHTMLHash != null && model.QuestionnaireHTMLHash.HasValue) {
					result.QuestionnaireHTMLHash = model.QuestionnaireHTMLHash.Value;
				}
				if (model.EvaluationHTMLHash != null && model.EvaluationHTMLHash.HasValue) {
					result.EvaluationHTMLHash = model.EvaluationHTMLHash.Value;
				}
				if (model.QuestionnairePdfFileName != null && model.QuestionnairePdfFileName.HasValue) {
					result.QuestionnairePdfFileName = model.QuestionnairePdfFileName.Value;
				}
				if (model.AutomaticallyOpened != null && model.AutomaticallyOpened.HasValue) {
					result.AutomaticallyOpened = model.AutomaticallyOpened.Value;
				}
				// Each show flag and its user code are guarded separately, so a code can be sent
				// while its show flag is false, or the reverse.
				if (model.ShowPublishUser != null && model.ShowPublishUser.HasValue) {
					result.ShowPublishUser = model.ShowPublishUser.Value;
				}
				if (model.PublishUserCode != null && model.PublishUserCode.HasValue) {
					result.PublishUserCode = model.PublishUserCode.Value;
				}
				if (model.ShowResponsibleUser != null && model.ShowResponsibleUser.HasValue) {
					result.ShowResponsibleUser = model.ShowResponsibleUser.Value;
				}
				if (model.ResponsibleUserCode != null && model.ResponsibleUserCode.HasValue) {
					result.ResponsibleUserCode = model.ResponsibleUserCode.Value;
				}
				// The receipt ids are tested only for null and converted by SOAAdapter.Transform
				// rather than by this adapter.
				if (model.ReceiptsIds != null) {
					result.ReceiptsIds = SOAAdapter.Transform(model.ReceiptsIds);
				}
				if (model.ContractNoticeCancelData != null && model.ContractNoticeCancelData.HasValue) {
					// The cancel data object goes through this adapter's Transform, and the public
					// message ids after it go through SOAAdapter.Transform.
					result.ContractNoticeCancelData = Transform(model.ContractNoticeCancelData.Value);
				}
				if (model.PublicMessagesIds != null) {
					result.PublicMessagesIds = SOAAdapter.Transform(model.PublicMessagesIds);
				}
				if (model.SpecificLegalFrameWorkName != null && model.SpecificLegalFrameWorkName.HasValue) {
					result.SpecificLegalFrameWorkName = model.SpecificLegalFrameWorkName.Value;
				}
				if (model.SpecificLegalFrameWorkCode != null && model.SpecificLegalFrameWorkCode.HasValue) {
					result.SpecificLegalFrameWorkCode = model.SpecificLegalFrameWorkCode.Value;
				}
				if (model.SpecificLegalFrameWorkBASECode != null && model.SpecificLegalFrameWorkBASECode.HasValue) {
					result.SpecificLegalFrameWorkBASECode = model.SpecificLegalFrameWorkBASECode.Value;
				}
				// RequireSubmissionOfSamples does not control whether the timing and notes after
				// it are assigned. Each field stands on its own guard.
				if (model.RequireSubmissionOfSamples != null && model.RequireSubmissionOfSamples.HasValue) {
					result.RequireSubmissionOfSamples = model.RequireSubmissionOfSamples.Value;
				}
				if (model.WhenWillSampleSubmissionBeRequired != null && model.WhenWillSampleSubmissionBeRequired.HasValue) {
					result.WhenWillSampleSubmissionBeRequired = model.WhenWillSampleSubmissionBeRequired.Value.Value;
				}
				if (model.SampleSubmissionNotes != null && model.SampleSubmissionNotes.HasValue) {
					result.SampleSubmissionNotes = model.SampleSubmissionNotes.Value;
				}
				// The public opening flag and its notes are independent, and so are the visit flag
				// and DueDateForVisits that follow.
				if (model.OpeningOfProposalsIsAPublicEvent != null && model.OpeningOfProposalsIsAPublicEvent.HasValue) {
					result.OpeningOfProposalsIsAPublicEvent = model.OpeningOfProposalsIsAPublicEvent.Value;
				}
				if (model.OpeningProposalsEventNotes != null && model.OpeningProposalsEventNotes.HasValue) {
					result.OpeningProposalsEventNotes = model.OpeningProposalsEventNotes.Value;
				}
				if (model.AllowVisitsToThePlaceOfWork != null && model.AllowVisitsToThePlaceOfWork.HasValue) {
					result.AllowVisitsToThePlaceOfWork = model.AllowVisitsToThePlaceOfWork.Value;
				}
				if (model.DueDateForVisits != null && model.DueDateForVisits.HasValue) {
					result.DueDateForVisits = model.DueDateForVisits.Value;
				}
				if (model.AdditionalInformation != null && model.AdditionalInformation.HasValue) {
					result.AdditionalInformation = model.AdditionalInformation.Value;
				}
				// CategoryId is a plain value, while VirtualCategory is an object converted by
				// CategoriesModelsAdapter.Transform. The two are not reconciled here.
				if (model.CategoryId != null && model.CategoryId.HasValue) {
					result.CategoryId = model.CategoryId.Value;
				}
				if (model.VirtualCategory != null && model.VirtualCategory.HasValue) {
					result.VirtualCategory = CategoriesModelsAdapter.Transform(model.VirtualCategory.Value);
				}
				// These display flags and the notice-type values after them are two-layer values,
				// each unwrapped twice.
				if (model.ShowAdditionalInformation != null && model.ShowAdditionalInformation.HasValue) {
					result.ShowAdditionalInformation = model.ShowAdditionalInformation.Value.Value;
				}
				if (model.ShowSubmissionAlsoInPaper != null && model.ShowSubmissionAlsoInPaper.HasValue) {
					result.ShowSubmissionAlsoInPaper = model.ShowSubmissionAlsoInPaper.Value.Value;
				}
				if (model.ContractNoticeType != null && model.ContractNoticeType.HasValue) {
					result.ContractNoticeType = model.ContractNoticeType.Value.Value;
				}
				if (model.IsAuctionFromRequest != null && model.IsAuctionFromRequest.HasValue) {
					result.IsAuctionFromRequest = model.IsAuctionFromRequest.Value.Value;
				}
				if (model.AcceptedBidsFormat != null && model.AcceptedBidsFormat.HasValue) {
					result.AcceptedBidsFormat = model.AcceptedBidsFormat.Value.Value;
				}
				// The confidentiality changes and additional contract locations are collections
				// handled by TransformToCUDList when non-null.
				if (model.DocumentConfidentialityChanges != null) {
					result.DocumentConfidentialityChanges = TransformToCUDList(model.DocumentConfidentialityChanges);
				}
				if (model.AdditionalContractLocations != null) {
					result.AdditionalContractLocations = TransformToCUDList(model.AdditionalContractLocations);
				}
				if (model.ProfileDocUniqueName != null && model.ProfileDocUniqueName.HasValue) {
					result.ProfileDocUniqueName = model.ProfileDocUniqueName.Value;
				}
				// LimitRepliesToSmallCompanies is separate from LimitRepliesToSmallCompaniesByLot
				// near the end. Both can be set with different values.
				if (model.LimitRepliesToSmallCompanies != null && model.LimitRepliesToSmallCompanies.HasValue) {
					result.LimitRepliesToSmallCompanies = model.LimitRepliesToSmallCompanies.Value;
				}
				if (model.AllowReplies != null && model.AllowReplies.HasValue) {
					result.AllowReplies = model.AllowReplies.Value;
				}
				if (model.SubProcedureTypeCode != null && model.SubProcedureTypeCode.HasValue) {
					result.SubProcedureTypeCode = model.SubProcedureTypeCode.Value;
				}
				if (model.SubProcedureTypeName != null && model.SubProcedureTypeName.HasValue) {
					result.SubProcedureTypeName = model.SubProcedureTypeName.Value;
				}
				// The signature date, execution start and execution term are copied as given.
				// ContractExecutionStartDate above is a different property and is not filled from
				// StartDateExecutionOfContract.
				if (model.ContractSignatureDate != null && model.ContractSignatureDate.HasValue) {
					result.ContractSignatureDate = model.ContractSignatureDate.Value;
				}
				if (model.StartDateExecutionOfContract != null && model.StartDateExecutionOfContract.HasValue) {
					result.StartDateExecutionOfContract = model.StartDateExecutionOfContract.Value;
				}
				if (model.ExecutionOfContractTerm != null && model.ExecutionOfContractTerm.HasValue) {
					result.ExecutionOfContractTerm = model.ExecutionOfContractTerm.Value;
				}
				if (model.TargetDateForReplyRegistration != null && model.TargetDateForReplyRegistration.HasValue) {
					result.TargetDateForReplyRegistration = model.TargetDateForReplyRegistration.Value;
				}
				// From here to DeadlineToPublicateSMELimitationNotice, every milestone date is a
				// separate guarded assignment. No ordering between milestones is checked.
				if (model.PublicAnnouncementForPreQualificationPublishingDate != null && model.PublicAnnouncementForPreQualificationPublishingDate.HasValue) {
					result.PublicAnnouncementForPreQualificationPublishingDate = model.PublicAnnouncementForPreQualificationPublishingDate.Value;
				}
				if (model.DeadlineToShowInterest != null && model.DeadlineToShowInterest.HasValue) {
					result.DeadlineToShowInterest = model.DeadlineToShowInterest.Value;
				}
				if (model.DeadlineToEvaluateInterestedSuppliers != null && model.DeadlineToEvaluateInterestedSuppliers.HasValue) {
					result.DeadlineToEvaluateInterestedSuppliers = model.DeadlineToEvaluateInterestedSuppliers.Value;
				}
				if (model.ShortlistReportPublishingDate != null && model.ShortlistReportPublishingDate.HasValue) {
					result.ShortlistReportPublishingDate = model.ShortlistReportPublishingDate.Value;
				}
				if (model.DeadlineToSubmitShortlistReportObjections != null && model.DeadlineToSubmitShortlistReportObjections.HasValue) {
					result.DeadlineToSubmitShortlistReportObjections = model.DeadlineToSubmitShortlistReportObjections.Value;
				}
				if (model.ShortlistApprovalDate != null && model.ShortlistApprovalDate.HasValue) {
					result.ShortlistApprovalDate = model.ShortlistApprovalDate.Value;
				}
				if (model.PublicAnnouncementPublishingDate != null && model.PublicAnnouncementPublishingDate.HasValue) {
					result.PublicAnnouncementPublishingDate = model.PublicAnnouncementPublishingDate.Value;
				}
				if (model.LegalAnnouncementPublishingDate != null && model.LegalAnnouncementPublishingDate.HasValue) {
					result.LegalAnnouncementPublishingDate = model.LegalAnnouncementPublishingDate.Value;
				}
				if (model.DeadlineToRequireSMELimitation != null && model.DeadlineToRequireSMELimitation.HasValue) {
					result.DeadlineToRequireSMELimitation = model.DeadlineToRequireSMELimitation.Value;
				}
				if (model.DeadlineToMakeAmendments != null && model.DeadlineToMakeAmendments.HasValue) {
					result.DeadlineToMakeAmendments = model.DeadlineToMakeAmendments.Value;
				}
				if (model.DeadlineToReplyClarificationsAboutDraftSpecifications != null && model.DeadlineToReplyClarificationsAboutDraftSpecifications.HasValue) {
					result.DeadlineToReplyClarificationsAboutDraftSpecifications = model.DeadlineToReplyClarificationsAboutDraftSpecifications.Value;
				}
				// The evaluation report date and its objection deadline follow the same pattern.
				// The deadline is copied, not derived from the report date.
				if (model.EvaluationReportPublishingDate != null && model.EvaluationReportPublishingDate.HasValue) {
					result.EvaluationReportPublishingDate = model.EvaluationReportPublishingDate.Value;
				}
				if (model.DeadlineToSubmitObjectionsToEvaluationReport != null && model.DeadlineToSubmitObjectionsToEvaluationReport.HasValue) {
					result.DeadlineToSubmitObjectionsToEvaluationReport = model.DeadlineToSubmitObjectionsToEvaluationReport.Value;
				}
				if (model.EligibilityDate != null && model.EligibilityDate.HasValue) {
					result.EligibilityDate = model.EligibilityDate.Value;
				}
				if (model.TechnicalAndEconomicAppraisalDate != null && model.TechnicalAndEconomicAppraisalDate.HasValue) {
					result.TechnicalAndEconomicAppraisalDate = model.TechnicalAndEconomicAppraisalDate.Value;
				}
				if (model.AwardExpeditionDate != null && model.AwardExpeditionDate.HasValue) {
					result.AwardExpeditionDate = model.AwardExpeditionDate.Value;
				}
				if (model.DeadlineForContractSubscription != null && model.DeadlineForContractSubscription.HasValue) {
					result.DeadlineForContractSubscription = model.DeadlineForContractSubscription.Value;
				}
				if (model.ContractWarrantyDeliveryDate != null && model.ContractWarrantyDeliveryDate.HasValue) {
					result.ContractWarrantyDeliveryDate = model.ContractWarrantyDeliveryDate.Value;
				}
				// This combined warranty and execution date is a property of its own. It is not
				// split into, or filled from, ContractWarrantyDeliveryDate or the execution start
				// dates.
				if (model.ContractWarrantyApprovalDateAndContractExecutionStartDate != null && model.ContractWarrantyApprovalDateAndContractExecutionStartDate.HasValue) {
					result.ContractWarrantyApprovalDateAndContractExecutionStartDate = model.ContractWarrantyApprovalDateAndContractExecutionStartDate.Value;
				}
				if (model.RiskAssessmentMeetingDate != null && model.RiskAssessmentMeetingDate.HasValue) {
					result.RiskAssessmentMeetingDate = model.RiskAssessmentMeetingDate.Value;
				}
				if (model.DeadlineToSubmitClarificationsAboutReplies != null && model.DeadlineToSubmitClarificationsAboutReplies.HasValue) {
					result.DeadlineToSubmitClarificationsAboutReplies = model.DeadlineToSubmitClarificationsAboutReplies.Value;
				}
				if (model.RepliesListPublishingDate != null && model.RepliesListPublishingDate.HasValue) {
					result.RepliesListPublishingDate = model.RepliesListPublishingDate.Value;
				}
				if (model.OfferAcceptancePublishingDate != null && model.OfferAcceptancePublishingDate.HasValue) {
					result.OfferAcceptancePublishingDate = model.OfferAcceptancePublishingDate.Value;
				}
				if (model.AwardDecisionMeetingDate != null && model.AwardDecisionMeetingDate.HasValue) {
					result.AwardDecisionMeetingDate = model.AwardDecisionMeetingDate.Value;
				}
				// AwardDecisioPublishingDate is copied here, and AwardDecisionPublishingDate is
				// copied separately further down. They are two distinct properties.
				if (model.AwardDecisioPublishingDate != null && model.AwardDecisioPublishingDate.HasValue) {
					result.AwardDecisioPublishingDate = model.AwardDecisioPublishingDate.Value;
				}
				if (model.LotteryDate != null && model.LotteryDate.HasValue) {
					result.LotteryDate = model.LotteryDate.Value;
				}
				if (model.LotteryPublication != null && model.LotteryPublication.HasValue) {
					result.LotteryPublication = model.LotteryPublication.Value;
				}
				if (model.InvitationPublishingDate != null && model.InvitationPublishingDate.HasValue) {
					result.InvitationPublishingDate = model.InvitationPublishingDate.Value;
				}
				if (model.DeadlineToSubmitDocuments != null && model.DeadlineToSubmitDocuments.HasValue) {
					result.DeadlineToSubmitDocuments = model.DeadlineToSubmitDocuments.Value;
				}
				// The qualifying requirements report and accreditation objection dates are
				// independent of the shortlist dates above.
				if (model.QualifyingRequirmentsReportPublishingDate != null && model.QualifyingRequirmentsReportPublishingDate.HasValue) {
					result.QualifyingRequirmentsReportPublishingDate = model.QualifyingRequirmentsReportPublishingDate.Value;
				}
				if (model.DeadlineToSubmitObjectionsToTheAccreditationReport != null && model.DeadlineToSubmitObjectionsToTheAccreditationReport.HasValue) {
					result.DeadlineToSubmitObjectionsToTheAccreditationReport = model.DeadlineToSubmitObjectionsToTheAccreditationReport.Value;
				}
				if (model.DraftDocumentsPublishingDate != null && model.DraftDocumentsPublishingDate.HasValue) {
					result.DraftDocumentsPublishingDate = model.DraftDocumentsPublishingDate.Value;
				}
				if (model.OfficialStartDateForSelectionProcess != null && model.OfficialStartDateForSelectionProcess.HasValue) {
					result.OfficialStartDateForSelectionProcess = model.OfficialStartDateForSelectionProcess.Value;
				}
				// Both clarification deadlines about final specifications, and the estimated
				// publishing date after them, are separate assignments with no comparison.
				if (model.Deadline2SubmitClarificationsAboutFinalSpecs != null && model.Deadline2SubmitClarificationsAboutFinalSpecs.HasValue) {
					result.Deadline2SubmitClarificationsAboutFinalSpecs = model.Deadline2SubmitClarificationsAboutFinalSpecs.Value;
				}
				if (model.Deadline2ReplyClarificationsAboutFinalSpecs != null && model.Deadline2ReplyClarificationsAboutFinalSpecs.HasValue) {
					result.Deadline2ReplyClarificationsAboutFinalSpecs = model.Deadline2ReplyClarificationsAboutFinalSpecs.Value;
				}
				if (model.FinalSpecificationsPublishingDateEstimate != null && model.FinalSpecificationsPublishingDateEstimate.HasValue) {
					result.FinalSpecificationsPublishingDateEstimate = model.FinalSpecificationsPublishingDateEstimate.Value;
				}
				if (model.DueDateForReceivingObservations != null && model.DueDateForReceivingObservations.HasValue) {
					result.DueDateForReceivingObservations = model.DueDateForReceivingObservations.Value;
				}
				if (model.DueDateForReplyObservations != null && model.DueDateForReplyObservations.HasValue) {
					result.DueDateForReplyObservations = model.DueDateForReplyObservations.Value;
				}
				if (model.DeadlineToPublicateSMELimitationNotice != null && model.DeadlineToPublicateSMELimitationNotice.HasValue) {
					result.DeadlineToPublicateSMELimitationNotice = model.DeadlineToPublicateSMELimitationNotice.Value;
				}
				// BudgetSettingsId, BudgetSettingsKeyLocation and BudgetSettingsHTMLHash are each
				// guarded on their own, like the questionnaire and evaluation system fields.
				if (model.BudgetSettingsId != null && model.BudgetSettingsId.HasValue) {
					result.BudgetSettingsId = model.BudgetSettingsId.Value;
				}
				if (model.BudgetSettingsKeyLocation != null && model.BudgetSettingsKeyLocation.HasValue) {
					result.BudgetSettingsKeyLocation = model.BudgetSettingsKeyLocation.Value;
				}
				if (model.BudgetSettingsHTMLHash != null && model.BudgetSettingsHTMLHash.HasValue) {
					result.BudgetSettingsHTMLHash = model.BudgetSettingsHTMLHash.Value;
				}
				if (model.ClosedForClarifications != null && model.ClosedForClarifications.HasValue) {
					result.ClosedForClarifications = model.ClosedForClarifications.Value;
				}
				// The public-search, private-notice and public-notice display flags are three
				// independent values.
				if (model.DisplayPublicMessageinPublicSearch != null && model.DisplayPublicMessageinPublicSearch.HasValue) {
					result.DisplayPublicMessageinPublicSearch = model.DisplayPublicMessageinPublicSearch.Value;
				}
				if (model.DisplayOnPrivateContractNotice != null && model.DisplayOnPrivateContractNotice.HasValue) {
					result.DisplayOnPrivateContractNotice = model.DisplayOnPrivateContractNotice.Value;
				}
				if (model.DisplayOnPublicContractNotice != null && model.DisplayOnPublicContractNotice.HasValue) {
					result.DisplayOnPublicContractNotice = model.DisplayOnPublicContractNotice.Value;
				}
				if (model.SpecialProceduralInstrumentType != null && model.SpecialProceduralInstrumentType.HasValue) {
					result.SpecialProceduralInstrumentType = model.SpecialProceduralInstrumentType.Value.Value;
				}
				// FinancialSettings is a nested object converted through this adapter's Transform.
				// PublishingPlan below is assigned directly.
				if (model.FinancialSettings != null && model.FinancialSettings.HasValue) {
					result.FinancialSettings = Transform(model.FinancialSettings.Value);
				}
				if (model.PublishingPlan != null && model.PublishingPlan.HasValue) {
					result.PublishingPlan = model.PublishingPlan.Value;
				}
				// AwardDecisionPublishingDate is separate from AwardDecisioPublishingDate above.
				// Both are set if both wrappers carry values.
				if (model.AwardDecisionPublishingDate != null && model.AwardDecisionPublishingDate.HasValue) {
					result.AwardDecisionPublishingDate = model.AwardDecisionPublishingDate.Value;
				}
				if (model.DefineAdvancedSettings != null && model.DefineAdvancedSettings.HasValue) {
					result.DefineAdvancedSettings = model.DefineAdvancedSettings.Value;
				}
				// APPIdId is assigned as held, and AcquisitionFromAnnualPurchasingPlan is not
				// derived from it.
				if (model.APPIdId != null && model.APPIdId.HasValue) {
					result.APPIdId = model.APPIdId.Value;
				}
				if (model.UsePriceListValues != null && model.UsePriceListValues.HasValue) {
					result.UsePriceListValues = model.UsePriceListValues.Value;
				}
				if (model.AcquisitionFromAnnualPurchasingPlan != null && model.AcquisitionFromAnnualPurchasingPlan.HasValue) {
					result.AcquisitionFromAnnualPurchasingPlan = model.AcquisitionFromAnnualPurchasingPlan.Value;
				}
				// CustomSettings is converted by CommonModelsAdapter.TransformToCUDList, unlike
				// the other collections, which use this adapter's method.
				if (model.CustomSettings != null) {
					result.CustomSettings = CommonModelsAdapter.TransformToCUDList(model.CustomSettings);
				}
				if (model.ClarificationFormat != null && model.ClarificationFormat.HasValue) {
					result.ClarificationFormat = model.ClarificationFormat.Value.Value;
				}
				if (model.AdvancedContractManagementActive != null && model.AdvancedContractManagementActive.HasValue) {
					result.AdvancedContractManagementActive = model.AdvancedContractManagementActive.Value;
				}
				// CommercialAgreements is tested only for null. AdvancedContractManagementActive
				// above does not gate it.
				if (model.CommercialAgreements != null) {
					result.CommercialAgreements = TransformToCUDList(model.CommercialAgreements);
				}
				if (model.ContractEndDate != null && model.ContractEndDate.HasValue) {
					result.ContractEndDate = model.ContractEndDate.Value;
				}
				// HasDocumentsTypeClass does not gate DocumentsTypeClass. Each is copied from its
				// own wrapper.
				if (model.HasDocumentsTypeClass != null && model.HasDocumentsTypeClass.HasValue) {
					result.HasDocumentsTypeClass = model.HasDocumentsTypeClass.Value;
				}
				if (model.DocumentsTypeClass != null && model.DocumentsTypeClass.HasValue) {
					result.DocumentsTypeClass = model.DocumentsTypeClass.Value;
				}
				if (model.ComplyWithMinimalPurchaseFromSmallProducers != null && model.ComplyWithMinimalPurchaseFromSmallProducers.HasValue) {
					result.ComplyWithMinimalPurchaseFromSmallProducers = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
				}
				if (model.HasItemsNotRelatedToTheArticle != null && model.HasItemsNotRelatedToTheArticle.HasValue) {
					result.HasItemsNotRelatedToTheArticle = model.HasItemsNotRelatedToTheArticle.Value;
				}
				// These compliance and storage flags, including ProcessAssociatedWithSentenceT302
				// and OnlyPublicity, are plain values assigned as held.
				if (model.ProcessAssociatedWithSentenceT302 != null && model.ProcessAssociatedWithSentenceT302.HasValue) {
					result.ProcessAssociatedWithSentenceT302 = model.ProcessAssociatedWithSentenceT302.Value;
				}
				if (model.PublicFilesIsOnExternalStorage != null && model.PublicFilesIsOnExternalStorage.HasValue) {
					result.PublicFilesIsOnExternalStorage = model.PublicFilesIsOnExternalStorage.Value;
				}
				if (model.OnlyPublicity != null && model.OnlyPublicity.HasValue) {
					result.OnlyPublicity = model.OnlyPublicity.Value;
				}
				// The awarded company code and name are a separately guarded pair, with nothing
				// matching one against the other.
				if (model.AwardedCompanyCode != null && model.AwardedCompanyCode.HasValue) {
					result.AwardedCompanyCode = model.AwardedCompanyCode.Value;
				}
				if (model.AwardedCompanyName != null && model.AwardedCompanyName.HasValue) {
					result.AwardedCompanyName = model.AwardedCompanyName.Value;
				}
				if (model.LimitRepliesToSmallCompaniesByLot != null && model.LimitRepliesToSmallCompaniesByLot.HasValue) {
					result.LimitRepliesToSmallCompaniesByLot = model.LimitRepliesToSmallCompaniesByLot.Value;
				}
				// Id is a two-layer value. Since no block reads result, its place near the end has
				// no effect on the other assignments.
				if (model.Id != null && model.Id.HasValue) {
					result.Id = model.Id.Value.Value;
				}
				// The procedure currency code and the country code, version and norm are four
				// independent values. None is looked up from another here.
				if (model.ProcedureCurrencyCode != null && model.ProcedureCurrencyCode.HasValue) {
					result.ProcedureCurrencyCode = model.ProcedureCurrencyCode.Value;
				}
				if (model.ProcedureCountryCode != null && model.ProcedureCountryCode.HasValue) {
					result.ProcedureCountryCode = model.ProcedureCountryCode.Value;
				}
				if (model.ProcedureCountryVersion != null && model.ProcedureCountryVersion.HasValue) {
					result.ProcedureCountryVersion = model.ProcedureCountryVersion.Value;
				}
				if (model.ProcedureCountryNorm != null && model.ProcedureCountryNorm.HasValue) {
					result.ProcedureCountryNorm = model.ProcedureCountryNorm.Value;
				}
				// Code is the last field copied. After it the filled result, or null for a null
				// model, is returned.
				if (model.Code != null && model.Code.HasValue) {
					result.Code = model.Code.Value;
				}
			}
            return result;
		}
    }
}
