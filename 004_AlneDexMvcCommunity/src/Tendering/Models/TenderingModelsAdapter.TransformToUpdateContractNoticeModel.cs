/*
 * Copies a contract notice from the web-side ContractNoticeModel into a new
 * ContractNoticeUpdateDataContract for the service layer, one member at a time. Most members are
 * wrappers that the code checks for null and then for HasValue, so only values the model marks as
 * present are written; every other member of the result keeps whatever default the data contract
 * starts with. Collection members skip the HasValue check: any non-null collection goes to
 * TransformToCUDList. Nested objects go to the Transform overloads of this class or to
 * CommonModelsAdapter and CategoriesModelsAdapter, and lists of Int64 ids go to
 * SOAAdapter.Transform. The assignments do not depend on each other, so their order carries no
 * meaning.
 */
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Configuration.Settings.Models;
using AlneDex.Mvc.Community.Invoice.Models;
using AlneDex.Services.Community.Contracts.Common.Models;
using AlneDex.Services.Community.Contracts.Configuration.Settings.Models;
using AlneDex.Services.Community.Contracts.Invoice.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.NotificationService;
using Fenlalio.CommonLibrary.Services.Contracts.UserService.Common.DataContracts;

namespace AlneDex.Mvc.Community.Tendering.Models
{  
    /// <summary>
    /// TenderingModelsAdapter
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// <see cref="ContractNoticeUpdateDataContract"/>
        /// </summary>
        /// <param name="model"><see cref="ContractNoticeModel"/></param>
        /// <returns><see cref="ContractNoticeUpdateDataContract"/></returns>
        public static AlneDex.Services.Community.Contracts.Tendering.ContractNoticeUpdateDataContract TransformToUpdate(AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel model)
        {
            // The result starts as null, so a null model makes the method return null rather than
            // an empty contract. Callers must check for null before using the result.
            AlneDex.Services.Community.Contracts.Tendering.ContractNoticeUpdateDataContract result = null;
            // Every member read below goes through model, so this guard is the only thing keeping
            // a null argument from raising a NullReferenceException on the first access.
            if (model != null)
            {
                // A new contract is built on each call, so no state carries over between calls.
                // InternalUID is copied as it is, with no HasValue test, so a null or empty value
                // in the model reaches the contract unchanged. Each later member is assigned only
                // when its wrapper is non-null and HasValue is true. For example, if RequestName
                // holds "A" and Description is null, RequestName becomes "A" and Description keeps
                // the contract's default. Members read through .Value.Value, such as MostRecent,
                // Id and VersionNumber, unwrap a nullable a second time, so the inner value must
                // be present whenever the wrapper reports HasValue.
                result = new AlneDex.Services.Community.Contracts.Tendering.ContractNoticeUpdateDataContract();
                 
                // INTERNAL UID
                if (model != null)
                        result.InternalUID = model.InternalUID;

                // Schedule	CollectionModel<ProcedureScheduleModel>	-->	ProcedureScheduleDataContract[]
                if (model.Schedule != null)
                    result.Schedule = TransformToCUDList(model.Schedule);
                // UniqueIdentifier	ValueNode<String>	-->	String
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                // RequestName	ValueNode<String>	-->	String
                if (model.RequestName != null && model.RequestName.HasValue)
                    result.RequestName = model.RequestName.Value;
                // RequestReference	ValueNode<String>	-->	String
                if (model.RequestReference != null && model.RequestReference.HasValue)
                    result.RequestReference = model.RequestReference.Value;
                // Description	ValueNode<String>	-->	String
                if (model.Description != null && model.Description.HasValue)
                    result.Description = model.Description.Value;
                // PPI	ValueNode<String>	-->	String
                if (model.PPI != null && model.PPI.HasValue)
                    result.PPI = model.PPI.Value;
                // RequestUniqueIdentifier	ValueNode<String>	-->	String
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                    result.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                // RequestSerialNumber	ValueNode<String>	-->	String
                if (model.RequestSerialNumber != null && model.RequestSerialNumber.HasValue)
                    result.RequestSerialNumber = model.RequestSerialNumber.Value;
                // MostRecent	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.MostRecent != null && model.MostRecent.HasValue)
                    result.MostRecent = model.MostRecent.Value.Value;
                // BuyerDossierUniqueIdentifier	ValueNode<String>	-->	String
                if (model.BuyerDossierUniqueIdentifier != null && model.BuyerDossierUniqueIdentifier.HasValue)
                    result.BuyerDossierUniqueIdentifier = model.BuyerDossierUniqueIdentifier.Value;
                // PhaseCode	ValueNode<String>	-->	String
                if (model.PhaseCode != null && model.PhaseCode.HasValue)
                    result.PhaseCode = model.PhaseCode.Value;
                // PhaseName	ValueNode<String>	-->	String
                if (model.PhaseName != null && model.PhaseName.HasValue)
                    result.PhaseName = model.PhaseName.Value;
                // PhaseUniqueName	ValueNode<String>	-->	String
                if (model.PhaseUniqueName != null && model.PhaseUniqueName.HasValue)
                    result.PhaseUniqueName = model.PhaseUniqueName.Value;
                // PreviousPhaseCode	ValueNode<String>	-->	String
                if (model.PreviousPhaseCode != null && model.PreviousPhaseCode.HasValue)
                    result.PreviousPhaseCode = model.PreviousPhaseCode.Value;
                // PreviousPhaseName	ValueNode<String>	-->	String
                if (model.PreviousPhaseName != null && model.PreviousPhaseName.HasValue)
                    result.PreviousPhaseName = model.PreviousPhaseName.Value;
                // PreviousPhaseRequest	ValueNode<String>	-->	String
                if (model.PreviousPhaseRequest != null && model.PreviousPhaseRequest.HasValue)
                    result.PreviousPhaseRequest = model.PreviousPhaseRequest.Value;
                // PreviousPhaseContractNotice	ValueNode<String>	-->	String
                if (model.PreviousPhaseContractNotice != null && model.PreviousPhaseContractNotice.HasValue)
                    result.PreviousPhaseContractNotice = model.PreviousPhaseContractNotice.Value;
                // RequestFromBuyerCatalogue	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.RequestFromBuyerCatalogue != null && model.RequestFromBuyerCatalogue.HasValue)
                    result.RequestFromBuyerCatalogue = model.RequestFromBuyerCatalogue.Value;
                // RequestForFrameworkAgreement	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.RequestForFrameworkAgreement != null && model.RequestForFrameworkAgreement.HasValue)
                    result.RequestForFrameworkAgreement = model.RequestForFrameworkAgreement.Value;
                // DisplaySerialNumber	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.DisplaySerialNumber != null && model.DisplaySerialNumber.HasValue)
                    result.DisplaySerialNumber = model.DisplaySerialNumber.Value;
                // RelatedBuyerCatalogue	ValueNode<String>	-->	String
                if (model.RelatedBuyerCatalogue != null && model.RelatedBuyerCatalogue.HasValue)
                    result.RelatedBuyerCatalogue = model.RelatedBuyerCatalogue.Value;
                // BusinessOperationName	ValueNode<String>	-->	String
                if (model.BusinessOperationName != null && model.BusinessOperationName.HasValue)
                    result.BusinessOperationName = model.BusinessOperationName.Value;
                // BusinessOperationReference	ValueNode<String>	-->	String
                if (model.BusinessOperationReference != null && model.BusinessOperationReference.HasValue)
                    result.BusinessOperationReference = model.BusinessOperationReference.Value;
                // BusinessOperationDescription	ValueNode<String>	-->	String
                if (model.BusinessOperationDescription != null && model.BusinessOperationDescription.HasValue)
                    result.BusinessOperationDescription = model.BusinessOperationDescription.Value;
                // PublicOperationCode	ValueNode<String>	-->	String
                if (model.PublicOperationCode != null && model.PublicOperationCode.HasValue)
                    result.PublicOperationCode = model.PublicOperationCode.Value;
                // OperationUniqueIdentifier	ValueNode<String>	-->	String
                if (model.OperationUniqueIdentifier != null && model.OperationUniqueIdentifier.HasValue)
                    result.OperationUniqueIdentifier = model.OperationUniqueIdentifier.Value;
                // OperationTypeCode	ValueNode<String>	-->	String
                if (model.OperationTypeCode != null && model.OperationTypeCode.HasValue)
                    result.OperationTypeCode = model.OperationTypeCode.Value;
                // LegalFrameWorkName	ValueNode<String>	-->	String
                if (model.LegalFrameWorkName != null && model.LegalFrameWorkName.HasValue)
                    result.LegalFrameWorkName = model.LegalFrameWorkName.Value;
                // LegalFrameWorkCode	ValueNode<String>	-->	String
                if (model.LegalFrameWorkCode != null && model.LegalFrameWorkCode.HasValue)
                    result.LegalFrameWorkCode = model.LegalFrameWorkCode.Value;
                // ProcedureProfileName	ValueNode<String>	-->	String
                if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
                    result.ProcedureProfileName = model.ProcedureProfileName.Value;
                // ProcedureProfileLabel	ValueNode<String>	-->	String
                if (model.ProcedureProfileLabel != null && model.ProcedureProfileLabel.HasValue)
                    result.ProcedureProfileLabel = model.ProcedureProfileLabel.Value;
                // ProcedureProfileVersion	ValueNode<Nullable<Int32>>	-->	Nullable<Int32>
                if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue)
                    result.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
                // IntermediumDecimalPlaces	ValueNode<Nullable<Int16>>	-->	Nullable<Int16>
                if (model.IntermediumDecimalPlaces != null && model.IntermediumDecimalPlaces.HasValue)
                    result.IntermediumDecimalPlaces = model.IntermediumDecimalPlaces.Value;
                // TotalDecimalPlaces	ValueNode<Nullable<Int16>>	-->	Nullable<Int16>
                if (model.TotalDecimalPlaces != null && model.TotalDecimalPlaces.HasValue)
                    result.TotalDecimalPlaces = model.TotalDecimalPlaces.Value;
                // MessageBoxRequestAddress	ValueNode<String>	-->	String
                if (model.MessageBoxRequestAddress != null && model.MessageBoxRequestAddress.HasValue)
                    result.MessageBoxRequestAddress = model.MessageBoxRequestAddress.Value;
                // MessageBoxBuyerDossierAddress	ValueNode<String>	-->	String
                if (model.MessageBoxBuyerDossierAddress != null && model.MessageBoxBuyerDossierAddress.HasValue)
                    result.MessageBoxBuyerDossierAddress = model.MessageBoxBuyerDossierAddress.Value;
                // TypeOfContractName	ValueNode<String>	-->	String
                if (model.TypeOfContractName != null && model.TypeOfContractName.HasValue)
                    result.TypeOfContractName = model.TypeOfContractName.Value;
                // TypeOfContractCode	ValueNode<String>	-->	String
                if (model.TypeOfContractCode != null && model.TypeOfContractCode.HasValue)
                    result.TypeOfContractCode = model.TypeOfContractCode.Value;
                // SubTypeOfContractName	ValueNode<String>	-->	String
                if (model.SubTypeOfContractName != null && model.SubTypeOfContractName.HasValue)
                    result.SubTypeOfContractName = model.SubTypeOfContractName.Value;
                // SubTypeOfContractCode	ValueNode<String>	-->	String
                if (model.SubTypeOfContractCode != null && model.SubTypeOfContractCode.HasValue)
                    result.SubTypeOfContractCode = model.SubTypeOfContractCode.Value;
                // JustificationTypeOfContractName	ValueNode<String>	-->	String
                if (model.JustificationTypeOfContractName != null && model.JustificationTypeOfContractName.HasValue)
                    result.JustificationTypeOfContractName = model.JustificationTypeOfContractName.Value;
                // JustificationTypeOfContractCode	ValueNode<String>	-->	String
                if (model.JustificationTypeOfContractCode != null && model.JustificationTypeOfContractCode.HasValue)
                    result.JustificationTypeOfContractCode = model.JustificationTypeOfContractCode.Value;
                // ContractDuration	ValueNode<Nullable<Int32>>	-->	Nullable<Int32>
                if (model.ContractDuration != null && model.ContractDuration.HasValue)
                    result.ContractDuration = model.ContractDuration.Value;
                // ContractDurationType ValueNode<Nullable<DurationTypeDataContract>> --> Nullable<DurationTypeDataContract>
                if (model.ContractDurationType != null && model.ContractDurationType.HasValue)
                    result.ContractDurationType = model.ContractDurationType.Value.Value;
                // ContractNoticeState ValueNode<Nullable<ContractNoticeStateDataContract>> --> Nullable<ContractNoticeStateDataContract>
                if (model.ContractNoticeState != null && model.ContractNoticeState.HasValue)
                    result.ContractNoticeState = model.ContractNoticeState.Value.Value;
                // ContractExecutionStartDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.ContractExecutionStartDate != null && model.ContractExecutionStartDate.HasValue)
                    result.ContractExecutionStartDate = model.ContractExecutionStartDate.Value;
                // ContractExecutionEndDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.ContractExecutionEndDate != null && model.ContractExecutionEndDate.HasValue)
                    result.ContractExecutionEndDate = model.ContractExecutionEndDate.Value;
                // DeliveryConditions	ValueNode<String>	-->	String
                if (model.DeliveryConditions != null && model.DeliveryConditions.HasValue)
                    result.DeliveryConditions = model.DeliveryConditions.Value;
                // Market	ValueNode<String>	-->	String
                if (model.Market != null && model.Market.HasValue)
                    result.Market = model.Market.Value;
                // MarketplaceName	ValueNode<String>	-->	String
                if (model.MarketplaceName != null && model.MarketplaceName.HasValue)
                    result.MarketplaceName = model.MarketplaceName.Value;
                // FullLocation	ValueNode<String>	-->	String
                if (model.FullLocation != null && model.FullLocation.HasValue)
                    result.FullLocation = model.FullLocation.Value;
                // LocationUniqueIdentifier	ValueNode<String>	-->	String
                if (model.LocationUniqueIdentifier != null && model.LocationUniqueIdentifier.HasValue)
                    result.LocationUniqueIdentifier = model.LocationUniqueIdentifier.Value;
                // BasePrice	ValueNode<Nullable<Decimal>>	-->	Nullable<Decimal>
                if (model.BasePrice != null && model.BasePrice.HasValue)
                    result.BasePrice = model.BasePrice.Value;
                // MinPrice	ValueNode<Nullable<Decimal>>	-->	Nullable<Decimal>
                if (model.MinPrice != null && model.MinPrice.HasValue)
                    result.MinPrice = model.MinPrice.Value;
                // Languages	CollectionModel<OptionalValueModel>	-->	OptionalValueDataContract[]
                if (model.Languages != null)
                    result.Languages = TransformToCUDList(model.Languages);
                // ManagingAuthority	PartyModel	-->	PartyDataContract
                if (model.ManagingAuthority != null && model.ManagingAuthority.HasValue)
                    result.ManagingAuthority = Transform(model.ManagingAuthority.Value);
                // ContractingAuthority	PartyModel	-->	PartyDataContract
                if (model.ContractingAuthority != null && model.ContractingAuthority.HasValue)
                    result.ContractingAuthority = Transform(model.ContractingAuthority.Value);
                // ManagingAuthorityCompanyCode	ValueNode<String>	-->	String
                if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue)
                    result.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
                // ContractingAuthorityCompanyCode	ValueNode<String>	-->	String
                if (model.ContractingAuthorityCompanyCode != null && model.ContractingAuthorityCompanyCode.HasValue)
                    result.ContractingAuthorityCompanyCode = model.ContractingAuthorityCompanyCode.Value;
                // RequestStartDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.RequestStartDate != null && model.RequestStartDate.HasValue)
                    result.RequestStartDate = model.RequestStartDate.Value;
                // RequestOnlinePublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.RequestOnlinePublishingDate != null && model.RequestOnlinePublishingDate.HasValue)
                    result.RequestOnlinePublishingDate = model.RequestOnlinePublishingDate.Value;
                // NationalOfficialPlatformOriginated	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.NationalOfficialPlatformOriginated != null && model.NationalOfficialPlatformOriginated.HasValue)
                    result.NationalOfficialPlatformOriginated = model.NationalOfficialPlatformOriginated.Value;
                // NationalOfficialPublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.NationalOfficialPublishingDate != null && model.NationalOfficialPublishingDate.HasValue)
                    result.NationalOfficialPublishingDate = model.NationalOfficialPublishingDate.Value;
                // NationalOfficialNoticeNumber	ValueNode<String>	-->	String
                if (model.NationalOfficialNoticeNumber != null && model.NationalOfficialNoticeNumber.HasValue)
                    result.NationalOfficialNoticeNumber = model.NationalOfficialNoticeNumber.Value;
                // NationalOfficialNoticeYear	ValueNode<Nullable<Int32>>	-->	Nullable<Int32>
                if (model.NationalOfficialNoticeYear != null && model.NationalOfficialNoticeYear.HasValue)
                    result.NationalOfficialNoticeYear = model.NationalOfficialNoticeYear.Value;
                // NationalOfficialNoticePlatform	ValueNode<String>	-->	String
                if (model.NationalOfficialNoticePlatform != null && model.NationalOfficialNoticePlatform.HasValue)
                    result.NationalOfficialNoticePlatform = model.NationalOfficialNoticePlatform.Value;
                // NationalOfficialNoticePDFLink	ValueNode<String>	-->	String
                if (model.NationalOfficialNoticePDFLink != null && model.NationalOfficialNoticePDFLink.HasValue)
                    result.NationalOfficialNoticePDFLink = model.NationalOfficialNoticePDFLink.Value;
                // InternationalOfficialPublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.InternationalOfficialPublishingDate != null && model.InternationalOfficialPublishingDate.HasValue)
                    result.InternationalOfficialPublishingDate = model.InternationalOfficialPublishingDate.Value;
                // InternationalOfficialNoticeNumber	ValueNode<String>	-->	String
                if (model.InternationalOfficialNoticeNumber != null && model.InternationalOfficialNoticeNumber.HasValue)
                    result.InternationalOfficialNoticeNumber = model.InternationalOfficialNoticeNumber.Value;
                // TimeZone	ValueNode<String>	-->	String
                if (model.TimeZone != null && model.TimeZone.HasValue)
                    result.TimeZone = model.TimeZone.Value;
                // DueDateForReceivingReplies	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DueDateForReceivingReplies != null && model.DueDateForReceivingReplies.HasValue)
                    result.DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value;
                // DueDateForReceivingClarifications	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DueDateForReceivingClarifications != null && model.DueDateForReceivingClarifications.HasValue)
                    result.DueDateForReceivingClarifications = model.DueDateForReceivingClarifications.Value;
                // DueDateRenewingContract	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DueDateRenewingContract != null && model.DueDateRenewingContract.HasValue)
                    result.DueDateRenewingContract = model.DueDateRenewingContract.Value;
                // DueDateForReceivingObjections	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DueDateForReceivingObjections != null && model.DueDateForReceivingObjections.HasValue)
                    result.DueDateForReceivingObjections = model.DueDateForReceivingObjections.Value;
                // PreliminarReportObjectionsDueDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.PreliminarReportObjectionsDueDate != null && model.PreliminarReportObjectionsDueDate.HasValue)
                    result.PreliminarReportObjectionsDueDate = model.PreliminarReportObjectionsDueDate.Value;
                // OpeningRepliesDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.OpeningRepliesDate != null && model.OpeningRepliesDate.HasValue)
                    result.OpeningRepliesDate = model.OpeningRepliesDate.Value;
                // BidMaintenanceTerm	ValueNode<Nullable<Int32>>	-->	Nullable<Int32>
                if (model.BidMaintenanceTerm != null && model.BidMaintenanceTerm.HasValue)
                    result.BidMaintenanceTerm = model.BidMaintenanceTerm.Value;
                // BidMaintenanceTermType ValueNode<Nullable<DurationTypeDataContract>> --> Nullable<DurationTypeDataContract>
                if (model.BidMaintenanceTermType != null && model.BidMaintenanceTermType.HasValue)
                    result.BidMaintenanceTermType = model.BidMaintenanceTermType.Value.Value;
                // DueDateForBidMaintenanceTerm	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DueDateForBidMaintenanceTerm != null && model.DueDateForBidMaintenanceTerm.HasValue)
                    result.DueDateForBidMaintenanceTerm = model.DueDateForBidMaintenanceTerm.Value;
                // RenewableContract	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.RenewableContract != null && model.RenewableContract.HasValue)
                    result.RenewableContract = model.RenewableContract.Value;
                // Contact	ContactModel	-->	ContactDataContract
                if (model.Contact != null && model.Contact.HasValue)
                    result.Contact = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.Contact.Value);
                // Lots	CollectionModel<EditLotModel>	-->	EditLotDataContract[]
                if (model.Lots != null)
                    result.Lots = TransformToCUDList(model.Lots);
                // ContractNoticeDocumentList	ContractNoticeDocListModel	-->	ContractNoticeDocListDataContract
                if (model.ContractNoticeDocumentList != null && model.ContractNoticeDocumentList.HasValue)
                    result.ContractNoticeDocumentList = Transform(model.ContractNoticeDocumentList.Value);
                // RequiredEnvelopes	CollectionModel<CollectionOptionValueModel>	-->	CollectionOptionValueDataContract[]
                if (model.RequiredEnvelopes != null)
                    result.RequiredEnvelopes = TransformToCUDList(model.RequiredEnvelopes);
                // DocsToDeliverOnAward	CollectionModel<CollectionOptionValueModel>	-->	CollectionOptionValueDataContract[]
                if (model.DocsToDeliverOnAward != null)
                    result.DocsToDeliverOnAward = TransformToCUDList(model.DocsToDeliverOnAward);
                // OpeningPhasesConfiguration	CollectionModel<OpeningPhasesConfigurationModel>	-->	OpeningPhasesConfigurationDataContract[]
                if (model.OpeningPhasesConfiguration != null)
                    result.OpeningPhasesConfiguration = TransformToCUDList(model.OpeningPhasesConfiguration);
                // QuestionnaireFileId	ValueNode<String>	-->	String
                if (model.QuestionnaireFileId != null && model.QuestionnaireFileId.HasValue)
                    result.QuestionnaireFileId = model.QuestionnaireFileId.Value;
                // QuestionnaireKeyLocation	ValueNode<String>	-->	String
                if (model.QuestionnaireKeyLocation != null && model.QuestionnaireKeyLocation.HasValue)
                    result.QuestionnaireKeyLocation = model.QuestionnaireKeyLocation.Value;
                // EvaluationSystemFileId	ValueNode<String>	-->	String
                if (model.EvaluationSystemFileId != null && model.EvaluationSystemFileId.HasValue)
                    result.EvaluationSystemFileId = model.EvaluationSystemFileId.Value;
                // EvaluationSystemKeyLocation	ValueNode<String>	-->	String
                if (model.EvaluationSystemKeyLocation != null && model.EvaluationSystemKeyLocation.HasValue)
                    result.EvaluationSystemKeyLocation = model.EvaluationSystemKeyLocation.Value;
                // AllowEvalSimulation	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AllowEvalSimulation != null && model.AllowEvalSimulation.HasValue)
                    result.AllowEvalSimulation = model.AllowEvalSimulation.Value;
                // AcceptVariantBids	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AcceptVariantBids != null && model.AcceptVariantBids.HasValue)
                    result.AcceptVariantBids = model.AcceptVariantBids.Value;
                // AcceptPartialBids	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AcceptPartialBids != null && model.AcceptPartialBids.HasValue)
                    result.AcceptPartialBids = model.AcceptPartialBids.Value;
                // AcceptExtraItems	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AcceptExtraItems != null && model.AcceptExtraItems.HasValue)
                    result.AcceptExtraItems = model.AcceptExtraItems.Value;
                // AcceptAlternativeItems	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AcceptAlternativeItems != null && model.AcceptAlternativeItems.HasValue)
                    result.AcceptAlternativeItems = model.AcceptAlternativeItems.Value;
                // AcceptBundleItems	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AcceptBundleItems != null && model.AcceptBundleItems.HasValue)
                    result.AcceptBundleItems = model.AcceptBundleItems.Value;
                // AcceptSplitItems	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AcceptSplitItems != null && model.AcceptSplitItems.HasValue)
                    result.AcceptSplitItems = model.AcceptSplitItems.Value;
                // AcceptVolumeDiscount	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AcceptVolumeDiscount != null && model.AcceptVolumeDiscount.HasValue)
                    result.AcceptVolumeDiscount = model.AcceptVolumeDiscount.Value;
                // AcceptPartialAwards	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AcceptPartialAwards != null && model.AcceptPartialAwards.HasValue)
                    result.AcceptPartialAwards = model.AcceptPartialAwards.Value;
                // AllowNegotiation	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AllowNegotiation != null && model.AllowNegotiation.HasValue)
                    result.AllowNegotiation = model.AllowNegotiation.Value;
                // OnlineNegotiation	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.OnlineNegotiation != null && model.OnlineNegotiation.HasValue)
                    result.OnlineNegotiation = model.OnlineNegotiation.Value;
                // AllowAuction	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AllowAuction != null && model.AllowAuction.HasValue)
                    result.AllowAuction = model.AllowAuction.Value;
                // AllowAuctionInfo	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AllowAuctionInfo != null && model.AllowAuctionInfo.HasValue)
                    result.AllowAuctionInfo = model.AllowAuctionInfo.Value;
                // AuctionPublishParticipantsDateTime	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.AuctionPublishParticipantsDateTime != null && model.AuctionPublishParticipantsDateTime.HasValue)
                    result.AuctionPublishParticipantsDateTime = model.AuctionPublishParticipantsDateTime.Value;
                // AuctionStartDateTime	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.AuctionStartDateTime != null && model.AuctionStartDateTime.HasValue)
                    result.AuctionStartDateTime = model.AuctionStartDateTime.Value;
                // AuctionEndDateTime	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.AuctionEndDateTime != null && model.AuctionEndDateTime.HasValue)
                    result.AuctionEndDateTime = model.AuctionEndDateTime.Value;
                // AuctionPublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.AuctionPublishingDate != null && model.AuctionPublishingDate.HasValue)
                    result.AuctionPublishingDate = model.AuctionPublishingDate.Value;
                // NumberInvitedCompanies	ValueNode<Nullable<Int32>>	-->	Nullable<Int32>
                if (model.NumberInvitedCompanies != null && model.NumberInvitedCompanies.HasValue)
                    result.NumberInvitedCompanies = model.NumberInvitedCompanies.Value;
                // AditionalInfo	ValueNode<String>	-->	String
                if (model.AditionalInfo != null && model.AditionalInfo.HasValue)
                    result.AditionalInfo = model.AditionalInfo.Value;
                // CurrentVersion	ValueNode<Nullable<Int32>>	-->	Nullable<Int32>
                if (model.CurrentVersion != null && model.CurrentVersion.HasValue)
                    result.CurrentVersion = model.CurrentVersion.Value.Value;
                // IsPublic	ValueNode<Nullable<Boolean>>	-->	Boolean
                if (model.IsPublic != null && model.IsPublic.HasValue)
                    result.IsPublic = model.IsPublic.Value.Value;
                // ShowAwardDetailsOnPublicSearch	ValueNode<Nullable<Boolean>>	-->	Boolean
                if (model.ShowAwardDetailsOnPublicSearch != null && model.ShowAwardDetailsOnPublicSearch.HasValue)
                    result.ShowAwardDetailsOnPublicSearch = model.ShowAwardDetailsOnPublicSearch.Value.Value;
                // IsSuspended	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.IsSuspended != null && model.IsSuspended.HasValue)
                    result.IsSuspended = model.IsSuspended.Value;
                // Suspensions	CollectionModel<SuspensionModel>	-->	SuspensionDataContract[]
                if (model.Suspensions != null)
                    result.Suspensions = TransformToCUDList(model.Suspensions);
                // PriceBoundariesPerLot	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.PriceBoundariesPerLot != null && model.PriceBoundariesPerLot.HasValue)
                    result.PriceBoundariesPerLot = model.PriceBoundariesPerLot.Value;
                // DefineBasePrice	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.DefineBasePrice != null && model.DefineBasePrice.HasValue)
                    result.DefineBasePrice = model.DefineBasePrice.Value;
                // DefineMinimumPrice	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.DefineMinimumPrice != null && model.DefineMinimumPrice.HasValue)
                    result.DefineMinimumPrice = model.DefineMinimumPrice.Value;
                // SupplierBusinessCardName	ValueNode<String>	-->	String
                if (model.SupplierBusinessCardName != null && model.SupplierBusinessCardName.HasValue)
                    result.SupplierBusinessCardName = model.SupplierBusinessCardName.Value;
                // CancelReason	ValueNode<String>	-->	String
                if (model.CancelReason != null && model.CancelReason.HasValue)
                    result.CancelReason = model.CancelReason.Value;
                // PaymentMethod	ValueNode<String>	-->	String
                if (model.PaymentMethod != null && model.PaymentMethod.HasValue)
                    result.PaymentMethod = model.PaymentMethod.Value;
                // PaymentTerm	ValueNode<String>	-->	String
                if (model.PaymentTerm != null && model.PaymentTerm.HasValue)
                    result.PaymentTerm = model.PaymentTerm.Value;
                // AllowNewInteresteds	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AllowNewInteresteds != null && model.AllowNewInteresteds.HasValue)
                    result.AllowNewInteresteds = model.AllowNewInteresteds.Value.Value;
                // RequestType	ValueNode<String>	-->	String
                if (model.RequestType != null && model.RequestType.HasValue)
                    result.RequestType = model.RequestType.Value;
                // InvitationScope ValueNode<Nullable<InvitationScopeTypeDataContract>> --> Nullable<InvitationScopeTypeDataContract>
                if (model.InvitationScope != null && model.InvitationScope.HasValue)
                    result.InvitationScope = model.InvitationScope.Value.Value;
                // CategoriesSelection CollectionModel<VirtualMarketPlaceSelectionModel> --> VirtualMarketPlaceSelectionDataContract[]
                if (model.CategoriesSelection != null)
                    result.CategoriesSelection = TransformToCUDList(model.CategoriesSelection);
                // QuestionnaireHTMLHash	ValueNode<String>	-->	String
                if (model.QuestionnaireHTMLHash != null && model.QuestionnaireHTMLHash.HasValue)
                    result.QuestionnaireHTMLHash = model.QuestionnaireHTMLHash.Value;
                // EvaluationHTMLHash	ValueNode<String>	-->	String
                if (model.EvaluationHTMLHash != null && model.EvaluationHTMLHash.HasValue)
                    result.EvaluationHTMLHash = model.EvaluationHTMLHash.Value;
                // QuestionnairePdfFileName	ValueNode<String>	-->	String
                if (model.QuestionnairePdfFileName != null && model.QuestionnairePdfFileName.HasValue)
                    result.QuestionnairePdfFileName = model.QuestionnairePdfFileName.Value;
                // AutomaticallyOpened	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AutomaticallyOpened != null && model.AutomaticallyOpened.HasValue)
                    result.AutomaticallyOpened = model.AutomaticallyOpened.Value;
                // ShowPublishUser	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.ShowPublishUser != null && model.ShowPublishUser.HasValue)
                    result.ShowPublishUser = model.ShowPublishUser.Value;
                // PublishUserCode	ValueNode<String>	-->	String
                if (model.PublishUserCode != null && model.PublishUserCode.HasValue)
                    result.PublishUserCode = model.PublishUserCode.Value;
                // ShowResponsibleUser	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.ShowResponsibleUser != null && model.ShowResponsibleUser.HasValue)
                    result.ShowResponsibleUser = model.ShowResponsibleUser.Value;
                // ResponsibleUserCode	ValueNode<String>	-->	String
                if (model.ResponsibleUserCode != null && model.ResponsibleUserCode.HasValue)
                    result.ResponsibleUserCode = model.ResponsibleUserCode.Value;
                // ReceiptsIds	CollectionModel<Int64>	-->	Int64[]
                if (model.ReceiptsIds != null)
                    result.ReceiptsIds = SOAAdapter.Transform(model.ReceiptsIds);
                // ContractNoticeCancelData	ContractNoticeCancelDataModel	-->	ContractNoticeCancelDataDataContract
                if (model.ContractNoticeCancelData != null && model.ContractNoticeCancelData.HasValue)
                    result.ContractNoticeCancelData = Transform(model.ContractNoticeCancelData.Value);
                // PublicMessagesIds	CollectionModel<Int64>	-->	Int64[]
                if (model.PublicMessagesIds != null)
                    result.PublicMessagesIds = SOAAdapter.Transform(model.PublicMessagesIds);
                // SpecificLegalFrameWorkName	ValueNode<String>	-->	String
                if (model.SpecificLegalFrameWorkName != null && model.SpecificLegalFrameWorkName.HasValue)
                    result.SpecificLegalFrameWorkName = model.SpecificLegalFrameWorkName.Value;
                // SpecificLegalFrameWorkCode	ValueNode<String>	-->	String
                if (model.SpecificLegalFrameWorkCode != null && model.SpecificLegalFrameWorkCode.HasValue)
                    result.SpecificLegalFrameWorkCode = model.SpecificLegalFrameWorkCode.Value;
                // SpecificLegalFrameWorkBASECode	ValueNode<Nullable<Int16>>	-->	Nullable<Int16>
                if (model.SpecificLegalFrameWorkBASECode != null && model.SpecificLegalFrameWorkBASECode.HasValue)
                    result.SpecificLegalFrameWorkBASECode = model.SpecificLegalFrameWorkBASECode.Value;
                // RequireSubmissionOfSamples	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.RequireSubmissionOfSamples != null && model.RequireSubmissionOfSamples.HasValue)
                    result.RequireSubmissionOfSamples = model.RequireSubmissionOfSamples.Value;
                // WhenWillSampleSubmissionBeRequired ValueNode<Nullable<WhenWillSampleSubmissionBeRequiredEnumDataContract>> --> Nullable<WhenWillSampleSubmissionBeRequiredEnumDataContract>
                if (model.WhenWillSampleSubmissionBeRequired != null && model.WhenWillSampleSubmissionBeRequired.HasValue)
                    result.WhenWillSampleSubmissionBeRequired = model.WhenWillSampleSubmissionBeRequired.Value.Value;
                // SampleSubmissionNotes	ValueNode<String>	-->	String
                if (model.SampleSubmissionNotes != null && model.SampleSubmissionNotes.HasValue)
                    result.SampleSubmissionNotes = model.SampleSubmissionNotes.Value;
                // OpeningOfProposalsIsAPublicEvent	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.OpeningOfProposalsIsAPublicEvent != null && model.OpeningOfProposalsIsAPublicEvent.HasValue)
                    result.OpeningOfProposalsIsAPublicEvent = model.OpeningOfProposalsIsAPublicEvent.Value;
                // OpeningProposalsEventNotes	ValueNode<String>	-->	String
                if (model.OpeningProposalsEventNotes != null && model.OpeningProposalsEventNotes.HasValue)
                    result.OpeningProposalsEventNotes = model.OpeningProposalsEventNotes.Value;
                // AllowVisitsToThePlaceOfWork	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AllowVisitsToThePlaceOfWork != null && model.AllowVisitsToThePlaceOfWork.HasValue)
                    result.AllowVisitsToThePlaceOfWork = model.AllowVisitsToThePlaceOfWork.Value;
                // DueDateForVisits	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DueDateForVisits != null && model.DueDateForVisits.HasValue)
                    result.DueDateForVisits = model.DueDateForVisits.Value;
                // AdditionalInformation	ValueNode<String>	-->	String
                if (model.AdditionalInformation != null && model.AdditionalInformation.HasValue)
                    result.AdditionalInformation = model.AdditionalInformation.Value;
                // CategoryId	ValueNode<Nullable<Int64>>	-->	Nullable<Int64>
                if (model.CategoryId != null && model.CategoryId.HasValue)
                    result.CategoryId = model.CategoryId.Value;
                // VirtualCategory CategorizationModel --> CategorizationDataContract
                if (model.VirtualCategory != null && model.VirtualCategory.HasValue)
                    result.VirtualCategory = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value);
                // ShowAdditionalInformation	ValueNode<Nullable<Boolean>>	-->	Boolean
                if (model.ShowAdditionalInformation != null && model.ShowAdditionalInformation.HasValue)
                    result.ShowAdditionalInformation = model.ShowAdditionalInformation.Value.Value;
                // ShowSubmissionAlsoInPaper	ValueNode<Nullable<Boolean>>	-->	Boolean
                if (model.ShowSubmissionAlsoInPaper != null && model.ShowSubmissionAlsoInPaper.HasValue)
                    result.ShowSubmissionAlsoInPaper = model.ShowSubmissionAlsoInPaper.Value.Value;
                // ContractNoticeType ValueNode<Nullable<ContractNoticeTypeDataContract>> --> Nullable<ContractNoticeTypeDataContract>
                if (model.ContractNoticeType != null && model.ContractNoticeType.HasValue)
                    result.ContractNoticeType = model.ContractNoticeType.Value.Value;
                // IsAuctionFromRequest	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.IsAuctionFromRequest != null && model.IsAuctionFromRequest.HasValue)
                    result.IsAuctionFromRequest = model.IsAuctionFromRequest.Value.Value;
                // AcceptedBidsFormat ValueNode<Nullable<AcceptedBidsFormatDataContract>> --> Nullable<AcceptedBidsFormatDataContract>
                if (model.AcceptedBidsFormat != null && model.AcceptedBidsFormat.HasValue)
                    result.AcceptedBidsFormat = model.AcceptedBidsFormat.Value.Value;
                // DocumentConfidentialityChanges	CollectionModel<DocumentConfidentialityChangeModel>	-->	DocumentConfidentialityChangeDataContract[]
                if (model.DocumentConfidentialityChanges != null)
                    result.DocumentConfidentialityChanges = TransformToCUDList(model.DocumentConfidentialityChanges);
                // AdditionalContractLocations	CollectionModel<AdditionalContractLocationModel>	-->	AdditionalContractLocationDataContract[]
                if (model.AdditionalContractLocations != null)
                    result.AdditionalContractLocations = TransformToCUDList(model.AdditionalContractLocations);
                // ProfileDocUniqueName	ValueNode<String>	-->	String
                if (model.ProfileDocUniqueName != null && model.ProfileDocUniqueName.HasValue)
                    result.ProfileDocUniqueName = model.ProfileDocUniqueName.Value;
                // LimitRepliesToSmallCompanies	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.LimitRepliesToSmallCompanies != null && model.LimitRepliesToSmallCompanies.HasValue)
                    result.LimitRepliesToSmallCompanies = model.LimitRepliesToSmallCompanies.Value;
                // AllowReplies	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AllowReplies != null && model.AllowReplies.HasValue)
                    result.AllowReplies = model.AllowReplies.Value;
                // SubProcedureTypeCode	ValueNode<String>	-->	String
                if (model.SubProcedureTypeCode != null && model.SubProcedureTypeCode.HasValue)
                    result.SubProcedureTypeCode = model.SubProcedureTypeCode.Value;
                // SubProcedureTypeName	ValueNode<String>	-->	String
                if (model.SubProcedureTypeName != null && model.SubProcedureTypeName.HasValue)
                    result.SubProcedureTypeName = model.SubProcedureTypeName.Value;
                // ContractSignatureDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.ContractSignatureDate != null && model.ContractSignatureDate.HasValue)
                    result.ContractSignatureDate = model.ContractSignatureDate.Value;
                // StartDateExecutionOfContract	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.StartDateExecutionOfContract != null && model.StartDateExecutionOfContract.HasValue)
                    result.StartDateExecutionOfContract = model.StartDateExecutionOfContract.Value;
                // ExecutionOfContractTerm	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.ExecutionOfContractTerm != null && model.ExecutionOfContractTerm.HasValue)
                    result.ExecutionOfContractTerm = model.ExecutionOfContractTerm.Value;
                // TargetDateForReplyRegistration	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.TargetDateForReplyRegistration != null && model.TargetDateForReplyRegistration.HasValue)
                    result.TargetDateForReplyRegistration = model.TargetDateForReplyRegistration.Value;
                // PublicAnnouncementForPreQualificationPublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.PublicAnnouncementForPreQualificationPublishingDate != null && model.PublicAnnouncementForPreQualificationPublishingDate.HasValue)
                    result.PublicAnnouncementForPreQualificationPublishingDate = model.PublicAnnouncementForPreQualificationPublishingDate.Value;
                // DeadlineToShowInterest	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DeadlineToShowInterest != null && model.DeadlineToShowInterest.HasValue)
                    result.DeadlineToShowInterest = model.DeadlineToShowInterest.Value;
                // DeadlineToEvaluateInterestedSuppliers	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DeadlineToEvaluateInterestedSuppliers != null && model.DeadlineToEvaluateInterestedSuppliers.HasValue)
                    result.DeadlineToEvaluateInterestedSuppliers = model.DeadlineToEvaluateInterestedSuppliers.Value;
                // ShortlistReportPublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.ShortlistReportPublishingDate != null && model.ShortlistReportPublishingDate.HasValue)
                    result.ShortlistReportPublishingDate = model.ShortlistReportPublishingDate.Value;
                // DeadlineToSubmitShortlistReportObjections	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DeadlineToSubmitShortlistReportObjections != null && model.DeadlineToSubmitShortlistReportObjections.HasValue)
                    result.DeadlineToSubmitShortlistReportObjections = model.DeadlineToSubmitShortlistReportObjections.Value;
                // ShortlistApprovalDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.ShortlistApprovalDate != null && model.ShortlistApprovalDate.HasValue)
                    result.ShortlistApprovalDate = model.ShortlistApprovalDate.Value;
                // PublicAnnouncementPublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.PublicAnnouncementPublishingDate != null && model.PublicAnnouncementPublishingDate.HasValue)
                    result.PublicAnnouncementPublishingDate = model.PublicAnnouncementPublishingDate.Value;
                // LegalAnnouncementPublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.LegalAnnouncementPublishingDate != null && model.LegalAnnouncementPublishingDate.HasValue)
                    result.LegalAnnouncementPublishingDate = model.LegalAnnouncementPublishingDate.Value;
                // DeadlineToRequireSMELimitation	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DeadlineToRequireSMELimitation != null && model.DeadlineToRequireSMELimitation.HasValue)
                    result.DeadlineToRequireSMELimitation = model.DeadlineToRequireSMELimitation.Value;
                // DeadlineToMakeAmendments	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DeadlineToMakeAmendments != null && model.DeadlineToMakeAmendments.HasValue)
                    result.DeadlineToMakeAmendments = model.DeadlineToMakeAmendments.Value;
                // DeadlineToReplyClarificationsAboutDraftSpecifications	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DeadlineToReplyClarificationsAboutDraftSpecifications != null && model.DeadlineToReplyClarificationsAboutDraftSpecifications.HasValue)
                    result.DeadlineToReplyClarificationsAboutDraftSpecifications = model.DeadlineToReplyClarificationsAboutDraftSpecifications.Value;
                // EvaluationReportPublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.EvaluationReportPublishingDate != null && model.EvaluationReportPublishingDate.HasValue)
                    result.EvaluationReportPublishingDate = model.EvaluationReportPublishingDate.Value;
                // DeadlineToSubmitObjectionsToEvaluationReport	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DeadlineToSubmitObjectionsToEvaluationReport != null && model.DeadlineToSubmitObjectionsToEvaluationReport.HasValue)
                    result.DeadlineToSubmitObjectionsToEvaluationReport = model.DeadlineToSubmitObjectionsToEvaluationReport.Value;
                // EligibilityDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.EligibilityDate != null && model.EligibilityDate.HasValue)
                    result.EligibilityDate = model.EligibilityDate.Value;
                // TechnicalAndEconomicAppraisalDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.TechnicalAndEconomicAppraisalDate != null && model.TechnicalAndEconomicAppraisalDate.HasValue)
                    result.TechnicalAndEconomicAppraisalDate = model.TechnicalAndEconomicAppraisalDate.Value;
                // AwardExpeditionDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.AwardExpeditionDate != null && model.AwardExpeditionDate.HasValue)
                    result.AwardExpeditionDate = model.AwardExpeditionDate.Value;
                // DeadlineForContractSubscription	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DeadlineForContractSubscription != null && model.DeadlineForContractSubscription.HasValue)
                    result.DeadlineForContractSubscription = model.DeadlineForContractSubscription.Value;
                // ContractWarrantyDeliveryDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.ContractWarrantyDeliveryDate != null && model.ContractWarrantyDeliveryDate.HasValue)
                    result.ContractWarrantyDeliveryDate = model.ContractWarrantyDeliveryDate.Value;
                // ContractWarrantyApprovalDateAndContractExecutionStartDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.ContractWarrantyApprovalDateAndContractExecutionStartDate != null && model.ContractWarrantyApprovalDateAndContractExecutionStartDate.HasValue)
                    result.ContractWarrantyApprovalDateAndContractExecutionStartDate = model.ContractWarrantyApprovalDateAndContractExecutionStartDate.Value;
                // RiskAssessmentMeetingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.RiskAssessmentMeetingDate != null && model.RiskAssessmentMeetingDate.HasValue)
                    result.RiskAssessmentMeetingDate = model.RiskAssessmentMeetingDate.Value;
                // DeadlineToSubmitClarificationsAboutReplies	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DeadlineToSubmitClarificationsAboutReplies != null && model.DeadlineToSubmitClarificationsAboutReplies.HasValue)
                    result.DeadlineToSubmitClarificationsAboutReplies = model.DeadlineToSubmitClarificationsAboutReplies.Value;
                // RepliesListPublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.RepliesListPublishingDate != null && model.RepliesListPublishingDate.HasValue)
                    result.RepliesListPublishingDate = model.RepliesListPublishingDate.Value;
                // OfferAcceptancePublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.OfferAcceptancePublishingDate != null && model.OfferAcceptancePublishingDate.HasValue)
                    result.OfferAcceptancePublishingDate = model.OfferAcceptancePublishingDate.Value;
                // AwardDecisionMeetingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.AwardDecisionMeetingDate != null && model.AwardDecisionMeetingDate.HasValue)
                    result.AwardDecisionMeetingDate = model.AwardDecisionMeetingDate.Value;
                // AwardDecisioPublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.AwardDecisioPublishingDate != null && model.AwardDecisioPublishingDate.HasValue)
                    result.AwardDecisioPublishingDate = model.AwardDecisioPublishingDate.Value;
                // LotteryDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.LotteryDate != null && model.LotteryDate.HasValue)
                    result.LotteryDate = model.LotteryDate.Value;
                // LotteryPublication	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.LotteryPublication != null && model.LotteryPublication.HasValue)
                    result.LotteryPublication = model.LotteryPublication.Value;
                // InvitationPublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.InvitationPublishingDate != null && model.InvitationPublishingDate.HasValue)
                    result.InvitationPublishingDate = model.InvitationPublishingDate.Value;
                // DeadlineToSubmitDocuments	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DeadlineToSubmitDocuments != null && model.DeadlineToSubmitDocuments.HasValue)
                    result.DeadlineToSubmitDocuments = model.DeadlineToSubmitDocuments.Value;
                // QualifyingRequirmentsReportPublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.QualifyingRequirmentsReportPublishingDate != null && model.QualifyingRequirmentsReportPublishingDate.HasValue)
                    result.QualifyingRequirmentsReportPublishingDate = model.QualifyingRequirmentsReportPublishingDate.Value;
                // DeadlineToSubmitObjectionsToTheAccreditationReport	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DeadlineToSubmitObjectionsToTheAccreditationReport != null && model.DeadlineToSubmitObjectionsToTheAccreditationReport.HasValue)
                    result.DeadlineToSubmitObjectionsToTheAccreditationReport = model.DeadlineToSubmitObjectionsToTheAccreditationReport.Value;
                // DraftDocumentsPublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DraftDocumentsPublishingDate != null && model.DraftDocumentsPublishingDate.HasValue)
                    result.DraftDocumentsPublishingDate = model.DraftDocumentsPublishingDate.Value;
                // OfficialStartDateForSelectionProcess	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.OfficialStartDateForSelectionProcess != null && model.OfficialStartDateForSelectionProcess.HasValue)
                    result.OfficialStartDateForSelectionProcess = model.OfficialStartDateForSelectionProcess.Value;
                // Deadline2SubmitClarificationsAboutFinalSpecs	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.Deadline2SubmitClarificationsAboutFinalSpecs != null && model.Deadline2SubmitClarificationsAboutFinalSpecs.HasValue)
                    result.Deadline2SubmitClarificationsAboutFinalSpecs = model.Deadline2SubmitClarificationsAboutFinalSpecs.Value;
                // Deadline2ReplyClarificationsAboutFinalSpecs	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.Deadline2ReplyClarificationsAboutFinalSpecs != null && model.Deadline2ReplyClarificationsAboutFinalSpecs.HasValue)
                    result.Deadline2ReplyClarificationsAboutFinalSpecs = model.Deadline2ReplyClarificationsAboutFinalSpecs.Value;
                // FinalSpecificationsPublishingDateEstimate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.FinalSpecificationsPublishingDateEstimate != null && model.FinalSpecificationsPublishingDateEstimate.HasValue)
                    result.FinalSpecificationsPublishingDateEstimate = model.FinalSpecificationsPublishingDateEstimate.Value;
                // DueDateForReceivingObservations	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DueDateForReceivingObservations != null && model.DueDateForReceivingObservations.HasValue)
                    result.DueDateForReceivingObservations = model.DueDateForReceivingObservations.Value;
                // DueDateForReplyObservations	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DueDateForReplyObservations != null && model.DueDateForReplyObservations.HasValue)
                    result.DueDateForReplyObservations = model.DueDateForReplyObservations.Value;
                // DeadlineToPublicateSMELimitationNotice	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.DeadlineToPublicateSMELimitationNotice != null && model.DeadlineToPublicateSMELimitationNotice.HasValue)
                    result.DeadlineToPublicateSMELimitationNotice = model.DeadlineToPublicateSMELimitationNotice.Value;
                // BudgetSettingsId	ValueNode<String>	-->	String
                if (model.BudgetSettingsId != null && model.BudgetSettingsId.HasValue)
                    result.BudgetSettingsId = model.BudgetSettingsId.Value;
                // BudgetSettingsKeyLocation	ValueNode<String>	-->	String
                if (model.BudgetSettingsKeyLocation != null && model.BudgetSettingsKeyLocation.HasValue)
                    result.BudgetSettingsKeyLocation = model.BudgetSettingsKeyLocation.Value;
                // BudgetSettingsHTMLHash	ValueNode<String>	-->	String
                if (model.BudgetSettingsHTMLHash != null && model.BudgetSettingsHTMLHash.HasValue)
                    result.BudgetSettingsHTMLHash = model.BudgetSettingsHTMLHash.Value;
                // ClosedForClarifications	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.ClosedForClarifications != null && model.ClosedForClarifications.HasValue)
                    result.ClosedForClarifications = model.ClosedForClarifications.Value;
                // DisplayPublicMessageinPublicSearch	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.DisplayPublicMessageinPublicSearch != null && model.DisplayPublicMessageinPublicSearch.HasValue)
                    result.DisplayPublicMessageinPublicSearch = model.DisplayPublicMessageinPublicSearch.Value;
                // DisplayOnPrivateContractNotice	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.DisplayOnPrivateContractNotice != null && model.DisplayOnPrivateContractNotice.HasValue)
                    result.DisplayOnPrivateContractNotice = model.DisplayOnPrivateContractNotice.Value;
                // DisplayOnPublicContractNotice	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.DisplayOnPublicContractNotice != null && model.DisplayOnPublicContractNotice.HasValue)
                    result.DisplayOnPublicContractNotice = model.DisplayOnPublicContractNotice.Value;
                // SpecialProceduralInstrumentType ValueNode<Nullable<SpecialProceduralInstrumentTypeDataContract>> --> Nullable<SpecialProceduralInstrumentTypeDataContract>
                if (model.SpecialProceduralInstrumentType != null && model.SpecialProceduralInstrumentType.HasValue)
                    result.SpecialProceduralInstrumentType = model.SpecialProceduralInstrumentType.Value.Value;
                // FinancialSettings	ContractNoticeViewFinancialSettingsModel	-->	NoticeViewFinancialSettingsDataContract
                if (model.FinancialSettings != null && model.FinancialSettings.HasValue)
                    result.FinancialSettings = Transform(model.FinancialSettings.Value);
                // PublishingPlan	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.PublishingPlan != null && model.PublishingPlan.HasValue)
                    result.PublishingPlan = model.PublishingPlan.Value;
                // AwardDecisionPublishingDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.AwardDecisionPublishingDate != null && model.AwardDecisionPublishingDate.HasValue)
                    result.AwardDecisionPublishingDate = model.AwardDecisionPublishingDate.Value;
                // DefineAdvancedSettings	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.DefineAdvancedSettings != null && model.DefineAdvancedSettings.HasValue)
                    result.DefineAdvancedSettings = model.DefineAdvancedSettings.Value;
                // APPIdId	ValueNode<Nullable<Int64>>	-->	Nullable<Int64>
                if (model.APPIdId != null && model.APPIdId.HasValue)
                    result.APPIdId = model.APPIdId.Value;
                // UsePriceListValues	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.UsePriceListValues != null && model.UsePriceListValues.HasValue)
                    result.UsePriceListValues = model.UsePriceListValues.Value;
                // AcquisitionFromAnnualPurchasingPlan	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AcquisitionFromAnnualPurchasingPlan != null && model.AcquisitionFromAnnualPurchasingPlan.HasValue)
                    result.AcquisitionFromAnnualPurchasingPlan = model.AcquisitionFromAnnualPurchasingPlan.Value;
                // CustomSettings	CollectionModel<OptionalValueModel>	-->	OptionalValueDataContract[]
                if (model.CustomSettings != null)
                    result.CustomSettings = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.TransformToCUDList(model.CustomSettings);
                // ClarificationFormat ValueNode<Nullable<ClarificationTypeDataContract>> --> Nullable<ClarificationTypeDataContract>
                if (model.ClarificationFormat != null && model.ClarificationFormat.HasValue)
                    result.ClarificationFormat = model.ClarificationFormat.Value.Value;
                // AdvancedContractManagementActive	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.AdvancedContractManagementActive != null && model.AdvancedContractManagementActive.HasValue)
                    result.AdvancedContractManagementActive = model.AdvancedContractManagementActive.Value;
                // CommercialAgreements	CollectionModel<CommercialAgreementModel>	-->	CommercialAgreementDataContract[]
                if (model.CommercialAgreements != null)
                    result.CommercialAgreements = TransformToCUDList(model.CommercialAgreements);
                // ContractEndDate	ValueNode<Nullable<DateTime>>	-->	Nullable<DateTime>
                if (model.ContractEndDate != null && model.ContractEndDate.HasValue)
                    result.ContractEndDate = model.ContractEndDate.Value;
                // HasDocumentsTypeClass	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.HasDocumentsTypeClass != null && model.HasDocumentsTypeClass.HasValue)
                    result.HasDocumentsTypeClass = model.HasDocumentsTypeClass.Value;
                // DocumentsTypeClass	ValueNode<String>	-->	String
                if (model.DocumentsTypeClass != null && model.DocumentsTypeClass.HasValue)
                    result.DocumentsTypeClass = model.DocumentsTypeClass.Value;
                // ComplyWithMinimalPurchaseFromSmallProducers	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.ComplyWithMinimalPurchaseFromSmallProducers != null && model.ComplyWithMinimalPurchaseFromSmallProducers.HasValue)
                    result.ComplyWithMinimalPurchaseFromSmallProducers = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
                // HasItemsNotRelatedToTheArticle	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.HasItemsNotRelatedToTheArticle != null && model.HasItemsNotRelatedToTheArticle.HasValue)
                    result.HasItemsNotRelatedToTheArticle = model.HasItemsNotRelatedToTheArticle.Value;
                // ProcessAssociatedWithSentenceT302	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.ProcessAssociatedWithSentenceT302 != null && model.ProcessAssociatedWithSentenceT302.HasValue)
                    result.ProcessAssociatedWithSentenceT302 = model.ProcessAssociatedWithSentenceT302.Value;
                // PublicFilesIsOnExternalStorage	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.PublicFilesIsOnExternalStorage != null && model.PublicFilesIsOnExternalStorage.HasValue)
                    result.PublicFilesIsOnExternalStorage = model.PublicFilesIsOnExternalStorage.Value;
                // OnlyPublicity	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.OnlyPublicity != null && model.OnlyPublicity.HasValue)
                    result.OnlyPublicity = model.OnlyPublicity.Value;
                // AwardedCompanyCode	ValueNode<String>	-->	String
                if (model.AwardedCompanyCode != null && model.AwardedCompanyCode.HasValue)
                    result.AwardedCompanyCode = model.AwardedCompanyCode.Value;
                // AwardedCompanyName	ValueNode<String>	-->	String
                if (model.AwardedCompanyName != null && model.AwardedCompanyName.HasValue)
                    result.AwardedCompanyName = model.AwardedCompanyName.Value;
                // LimitRepliesToSmallCompaniesByLot	ValueNode<Nullable<Boolean>>	-->	Nullable<Boolean>
                if (model.LimitRepliesToSmallCompaniesByLot != null && model.LimitRepliesToSmallCompaniesByLot.HasValue)
                    result.LimitRepliesToSmallCompaniesByLot = model.LimitRepliesToSmallCompaniesByLot.Value;
                // Id	ValueNode<Nullable<Int64>>	-->	Nullable<Int64>
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                // ProcedureCurrencyCode	ValueNode<String>	-->	String
                if (model.ProcedureCurrencyCode != null && model.ProcedureCurrencyCode.HasValue)
                    result.ProcedureCurrencyCode = model.ProcedureCurrencyCode.Value;
                // ProcedureCountryCode	ValueNode<String>	-->	String
                if (model.ProcedureCountryCode != null && model.ProcedureCountryCode.HasValue)
                    result.ProcedureCountryCode = model.ProcedureCountryCode.Value;
                // ProcedureCountryVersion	ValueNode<String>	-->	String
                if (model.ProcedureCountryVersion != null && model.ProcedureCountryVersion.HasValue)
                    result.ProcedureCountryVersion = model.ProcedureCountryVersion.Value;
                // ProcedureCountryNorm	ValueNode<String>	-->	String
                if (model.ProcedureCountryNorm != null && model.ProcedureCountryNorm.HasValue)
                    result.ProcedureCountryNorm = model.ProcedureCountryNorm.Value;
                // Code	ValueNode<String>	-->	String
                if (model.Code != null && model.Code.HasValue)
                    result.Code = model.Code.Value;
                // VersionNumber	ValueNode<Nullable<Int32>>	-->	Nullable<Int32>
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    result.VersionNumber = model.VersionNumber.Value.Value;
            }
            // This returns null for a null model, or the filled contract. The contract is not
            // validated here, and any member whose source was absent keeps the default from the
            // contract's construction.
            return result;
        }
    }
}
