using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using CommunitySupportDataDataContracts = AlneDex.Services.Community.Contracts.SupportData;
using CommunityTenderingDataContracts = AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    /// <summary>
    /// Defines the service interface to comunicate with the server regarding company profiles operations.
    /// </summary>
    [ServiceContract(Namespace = "http://services.example/directory/CompanyProfiles")]
    public interface ICompanyProfilesService : IService
    {
        #region Profile Management

        /// <summary>
        /// Inits partner company model
        /// </summary>
        /// <returns>Init partner company model response message</returns>
        [OperationContract]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FiduciaryEntityDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseAnnouncementTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseCompanyTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseContractTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.UnitOfMeasurementDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DeliveryConditionItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentModeOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentTermOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.LegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SpecificLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SubProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyBranchItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanySectorItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyTaxSystemItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ScopeOfInfluenceItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CommercialAgreementItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.JustificationTypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DocClassificationDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfDocumentItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPillarItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ClarificationQuestionTypeDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPointItemDataContract))]
        InitPartnerCompanyModelResponseMessage InitPartnerCompanyModel(InitPartnerCompanyModelRequestMessage request);
        #endregion

        #region Business Indicators

        /// <summary>
        ///  Get business indicators indexed search.
        /// </summary>
        /// <returns>Get business indicators indexed search.</returns>
        [OperationContract]
        CommunityTenderingDataContracts.BusinessIndicatorsIndexedSearchResponseMessage BusinessIndicatorsIndexedSearch(CommunityTenderingDataContracts.BusinessIndicatorsIndexedSearchRequestMessage request);
        #endregion

        #region Init SeeHowYouCanGetADorveDor QuickPreviewModel

        /// <summary>
        /// Init See How You Can Get A DorveDor Quick Preview Model.
        /// </summary>
        [OperationContract]
        InitSeeHowYouCanGetADorveDorQuickPreviewModelResponseMessage InitSeeHowYouCanGetADorveDorQuickPreviewModel(InitSeeHowYouCanGetADorveDorQuickPreviewModelRequestMessage request);
        #endregion

        #region Init EditGroupProfileModel

        /// <summary>
        /// Inits the edit group profile model.
        /// </summary>
        /// <returns>Init edit group profile model response message.</returns>
        [OperationContract]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.UnitOfMeasurementDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CommercialAgreementItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SubProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.JustificationTypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ScopeOfInfluenceItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FiduciaryEntityDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ClarificationQuestionTypeDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfDocumentItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPointItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPillarItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseAnnouncementTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseCompanyTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseContractTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DocClassificationDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DeliveryConditionItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentModeOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentTermOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.LegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SpecificLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyBranchItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanySectorItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyTaxSystemItemDataContract))]
        InitEditGroupProfileModelResponseMessage InitEditGroupProfileModel(InitEditGroupProfileModelRequestMessage request);
        #endregion

        #region InitCompanyGroupEditViewModelModel

        /// <summary>
        /// Inits the company group edit model.
        /// </summary>
        /// <returns>Init company group edit model response message.</returns>
        [OperationContract]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CommercialAgreementItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ScopeOfInfluenceItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.JustificationTypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DocClassificationDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ClarificationQuestionTypeDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfDocumentItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPointItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPillarItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseAnnouncementTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DeliveryConditionItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentModeOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentTermOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.LegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SpecificLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyBranchItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanySectorItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyTaxSystemItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SubProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseCompanyTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FiduciaryEntityDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.UnitOfMeasurementDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseContractTypeItemDataContract))]
        InitCompanyGroupEditModelResponseMessage InitCompanyGroupEditModel(InitCompanyGroupEditModelRequestMessage request);

        #endregion        

        #region Init HomeViewModel

        /// <summary>
        /// Inits home model.
        /// </summary>
        /// <returns>Init home model response message.</returns>
        [OperationContract]
        InitHomeModelResponseMessage InitHomeModel(InitHomeModelRequestMessage request);
        #endregion

        #region Init Fenlalio Trust Quick Preview Model

        /// <summary>
        /// Init Fenlalio Trust Quick Preview Model.
        /// </summary>
        /// <returns>Init Fenlalio Trust Quick Preview Model response message.</returns>
        [OperationContract]
        InitFenlalioTrustQuickPreviewModelResponseMessage InitFenlalioTrustQuickPreviewModel(InitFenlalioTrustQuickPreviewModelRequestMessage request);

        #endregion


        #region Init DynamicProfileEditionModel

        /// <summary>
        /// Inits the dynamic edit company profile model.
        /// </summary>
        /// <returns>Init dynamic edit company profile model response message.</returns>
        [OperationContract]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.JustificationTypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfDocumentItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ClarificationQuestionTypeDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPillarItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseAnnouncementTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseCompanyTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseContractTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.UnitOfMeasurementDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DeliveryConditionItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentModeOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentTermOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.LegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPointItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SpecificLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyBranchItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanySectorItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyTaxSystemItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ScopeOfInfluenceItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CommercialAgreementItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SubProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DocClassificationDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FiduciaryEntityDataContract))]
        InitDynamicEditCompanyProfileModelResponseMessage InitDynamicEditCompanyProfileModel(InitDynamicEditCompanyProfileModelRequestMessage request);

        #endregion

        #region Init Conpany Search ViewModel

        /// <summary>
        /// Init Company Search ViewModel.
        /// </summary>
        [OperationContract]
        InitCompanySearchViewModelResponseMessage InitCompanySearchViewModel(InitCompanySearchViewModelRequestMessage request);

        #endregion

        #region Init HowToIncreaseYourRating QuickPreview Model

        /// <summary>
        /// Inits How To Increase Your Rating Quick Preview Model.
        /// </summary>
        /// <returns>Init HowToIncreaseYourRating Quick Preview Model response message.</returns>
        [OperationContract]
        InitHowToIncreaseYourRatingQuickPreviewModelResponseMessage InitHowToIncreaseYourRatingQuickPreviewModel(InitHowToIncreaseYourRatingQuickPreviewModelRequestMessage request);

        #endregion

        #region Init Business Indicators Model

        /// <summary>
        ///  Init business indicators model.
        /// </summary>
        /// <returns>Init business indicators model.</returns>
        [OperationContract]
        InitBusinessIndicatorsModelResponseMessage InitBusinessIndicatorsModel(InitBusinessIndicatorsModelRequestMessage request);

        #endregion

        #region Init PartnerCompanyCreation Model

        /// <summary>
        /// Inits partner company creation model
        /// </summary>
        /// <returns>Init partner company creation model response message</returns>
        [OperationContract]
        InitPartnerCompanyCreationModelResponseMessage InitPartnerCompanyCreationModel(InitPartnerCompanyCreationModelRequestMessage request);
        #endregion

        #region Init Network Model

        /// <summary>
        /// Init Network Model
        /// </summary>
        /// <returns> Init Network Model</returns>
        [OperationContract]
        InitNetworkModelResponseMessage InitNetworkModel(InitNetworkModelRequestMessage request);

        #endregion

        #region Init Invite Company Model

        /// <summary>
        /// Initializes the invite company model.
        /// </summary>
        /// <returns>Init invite company model response message.</returns>
        [OperationContract]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseCompanyTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentModeOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentTermOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPillarItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseAnnouncementTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseContractTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.UnitOfMeasurementDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DeliveryConditionItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.LegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SpecificLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyBranchItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPointItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyTaxSystemItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ScopeOfInfluenceItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfDocumentItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SubProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.JustificationTypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanySectorItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CommercialAgreementItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DocClassificationDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FiduciaryEntityDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ClarificationQuestionTypeDataContract))]
        InitInviteCompanyModelResponseMessage InitInviteCompanyModel(InitInviteCompanyModelRequestMessage request);

        #region Init DynamicProfileMyCompanyModel

        /// <summary>
        /// Init dynamic my company profile model.
        /// </summary>
        /// <returns>Init dynamic my company profile model response message.</returns>
        [OperationContract]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentTermOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentModeOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CommercialAgreementItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SubProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DocClassificationDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FiduciaryEntityDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ClarificationQuestionTypeDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfDocumentItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPointItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPillarItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DeliveryConditionItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.UnitOfMeasurementDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.LegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.JustificationTypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SpecificLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyBranchItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanySectorItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyTaxSystemItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ScopeOfInfluenceItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseAnnouncementTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseCompanyTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseContractTypeItemDataContract))]
        InitDynamicMyCompanyProfileModelResponseMessage InitDynamicMyCompanyProfileModel(InitDynamicMyCompanyProfileModelRequestMessage request);

        #endregion

        #region Init BusinessIndicatorsMessage QuickPreviewModel

        /// <summary>
        ///  Init business indicators message quick preview model.
        /// </summary>
        /// <returns>Init business indicators message quick preview model.</returns>
        [OperationContract]
        InitBusinessIndicatorsMessageQuickPreviewModelResponseMessage InitBusinessIndicatorsMessageQuickPreviewModel(InitBusinessIndicatorsMessageQuickPreviewModelRequestMessage request);

        #endregion

        #region Init AdditionalContact Quick Preview Model

        /// <summary>
        /// Init AdditionalContactQuickPreviewModel.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ClarificationQuestionTypeDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyBranchItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyTaxSystemItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ScopeOfInfluenceItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CommercialAgreementItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SubProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.JustificationTypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DocClassificationDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FiduciaryEntityDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfDocumentItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPointItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPillarItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanySectorItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseAnnouncementTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseCompanyTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseContractTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.UnitOfMeasurementDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DeliveryConditionItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentModeOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentTermOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.LegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SpecificLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfContractItemDataContract))]
        InitAdditionalContactQuickPreviewModelResponseMessage InitAdditionalContactQuickPreviewModel(InitAdditionalContactQuickPreviewModelRequestMessage request);

        #endregion

        #region Init Dynamic My Group Profile Model

        /// <summary>
        /// Inits the dynamic my group profile model.
        /// </summary>
        /// <returns>Init my group profile model response message.</returns>
        [OperationContract]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DocClassificationDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.DeliveryConditionItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanySectorItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyTaxSystemItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ScopeOfInfluenceItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CommercialAgreementItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SubProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.JustificationTypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FiduciaryEntityDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.ClarificationQuestionTypeDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfDocumentItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPointItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.FrameworkAgreementPillarItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentModeOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.PaymentTermOptionDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.LegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.SpecificLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.TypeOfContractItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.CompanyBranchItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseAnnouncementTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseCompanyTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseContractTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseLegalFrameworkItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.BaseProcedureTypeItemDataContract))]
        [ServiceKnownType(typeof(CommunitySupportDataDataContracts.UnitOfMeasurementDataContract))]
        InitMyGroupProfileModelResponseMessage InitMyGroupProfileModel(InitMyGroupProfileModelRequestMessage request);

        #endregion

        #region Init RatingDetailModel

        /// <summary>
        /// Inits rating detail model.
        /// </summary>
        /// <returns>Init rating detail model response.</returns>
        [OperationContract]
        InitRatingDetailModelResponseMessage InitRatingDetailModel(InitRatingDetailModelRequestMessage request);

        #endregion

        #region Init Recommend Model

        /// <summary>
        /// Initializes the recommend model.
        /// </summary>
        /// <returns>Init recommend model response message.</returns>
        [OperationContract]
        InitRecommendModelResponseMessage InitRecommendModel(InitRecommendModelRequestMessage request);

        #endregion

        #region Init Statistics Model

        /// <summary>
        /// Inits Statistics model.
        /// </summary>
        /// <returns>Init Statistics model response message.</returns>
        [OperationContract]
        InitStatisticsModelResponseMessage InitStatisticsModel(InitStatisticsModelRequestMessage request);

        #endregion

        #endregion
    }
}
