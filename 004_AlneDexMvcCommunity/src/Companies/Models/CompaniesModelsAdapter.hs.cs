/*
 * Builds a service-side CompanyDataContract from an MVC CompanyModel in one static Transform
 * method of the CompaniesModelsAdapter class. A null model gives a null result. Otherwise a new
 * contract is filled one property at a time. A scalar is copied only when its model wrapper is
 * non-null and reports HasValue, and enums are converted through their integer values. A list is
 * copied only when it is non-null, by passing it to a TransformToCUDList overload,
 * SOAAdapter.Transform, or the Common or Tendering adapter. ModelHelper.FillAuditData runs last,
 * and no state is kept between calls.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
		using Fenlalio.CommonLibrary.Communication.DataContract.Validation;
		using Fenlalio.CommonLibrary.Services.Contracts.Common;
		
		using Newtonsoft;
		using Fenlalio.CommonLibrary.MvcLib.Models;
		using Fenlalio.CommonLibrary.MvcLib.SOA;
		using Fenlalio.CommonLibrary.MetaModels.ObjectizeMetaModel;
		using Fenlalio.CommonLibrary.MvcLib;
		using Fenlalio.CommonLibrary.MvcLib.Helpers;
		using Fenlalio.CommonLibrary.MvcLib.Client;
		using Fenlalio.CommonLibrary.MvcLib.TreeModel;
		using Fenlalio.CommonLibrary.MvcLib.MetaModel;
		
		using Fenlalio.CommonLibrary.Common;
		using Fenlalio.CommonLibrary.Services.Contracts;
		using Fenlalio.CommonLibrary.Services.Contracts.Mappings;
		using Fenlalio.CommonLibrary.Services.Contracts.Content;
		using Fenlalio.CommonLibrary.Services.Contracts.AssetManagement;
		using Fenlalio.CommonLibrary.Services.Contracts.Common;
		using Fenlalio.CommonLibrary.Communication;
		
		using AlneDex.Services.Community.Contracts;
		using AlneDex.Services.Community.Contracts.Common;
		using AlneDex.Services.Community.Contracts.Companies;
		using AlneDex.Services.Community.Contracts.Users;
		using AlneDex.Services.Community.Contracts.Members;
		using AlneDex.Services.Community.Contracts.MarketPlaces;
		using AlneDex.Services.Community.Contracts.ReferenceData;
		using AlneDex.Services.Community.Contracts.BusinessConnections;
		using AlneDex.Services.Community.Contracts.Registry;
		using AlneDex.Services.Community.Contracts.Validations;

		using AlneDex.Mvc.Community.Common.Models;
		using AlneDex.Mvc.Community.Companies.Models;
		using AlneDex.Mvc.Community.Users.Models;
		using AlneDex.Mvc.Community.MarketPlaces.Models;
		using AlneDex.Mvc.Community.BusinessConnections.Models;
		using AlneDex.Mvc.Community.Catalogs.Models;
		using AlneDex.Mvc.Community.Tendering.Models;
		using AlneDex.Mvc.Community.Subscriptions.Models;
		using AlneDex.Mvc.Community.Members.Models;
		using AlneDex.Mvc.Community.Curriculums.Models;
		using AlneDex.Mvc.Community.Suppliers.Models;
							
	
	
	
	
	
	
	
	
	public static partial class CompaniesModelsAdapter
	{
		
		/// <summary>
		///		Function that transform the CompanyModel in CompanyDataContract object
		/// </summary>
		/// <param>CompanyModel object.</param>
		/// <returns>Return or output the transformed CompanyDataContract object.</returns>
		public static AlneDex.Services.Community.Contracts.Companies.CompanyDataContract Transform(AlneDex.Mvc.Community.Companies.Models.CompanyModel model)
		{
			// result stays null unless the model is non-null. So a null model returns null, not an
			// empty contract, and no later step runs, including the audit fill. Callers that pass
			// a model they have not checked must handle a null return before reading any property
			// of the contract.
			AlneDex.Services.Community.Contracts.Companies.CompanyDataContract result = null;
			// Every read of model below, including the collection and audit calls, sits inside
			// this check, so none of those accesses can dereference a null model. The whole
			// mapping is one straight run with no early exits: once past this point, every block
			// is evaluated in turn and the filled contract is always returned.
			if (model != null)
			{
				// The contract is created before any property is read. Any property whose model
				// wrapper is null or has no value keeps whatever this constructor gives it. For
				// example, a model whose Name wrapper exists but reports HasValue false leaves
				// result.Name untouched, so the service cannot tell "not supplied" apart from that
				// initial value.
				result = new AlneDex.Services.Community.Contracts.Companies.CompanyDataContract();

				if (model != null)

				{
					// InternalUID is copied as a raw value with no wrapper or HasValue test,
					// unlike every scalar after it, so it always reaches the contract even when it
					// holds its type's default. Each following block reads one wrapper, tests it
					// for null and for HasValue, and writes exactly one contract property. No
					// block reads a property another block wrote, so reordering them does not
					// change the result.
					result.InternalUID = model.InternalUID;
				}

				// MembershipOption
				if (model.MembershipOption != null && model.MembershipOption.HasValue)
				{result.MembershipOption = (AlneDex.Services.Community.Contracts.Companies.MembershipOptionDataContract)(int)model.MembershipOption.Value;}

				// ActivationStateName
				if (model.ActivationStateName != null && model.ActivationStateName.HasValue)
				{result.ActivationStateName = model.ActivationStateName.Value;}

				// Name
				if (model.Name != null && model.Name.HasValue)
				{result.Name = model.Name.Value;}

				// LegalName
				if (model.LegalName != null && model.LegalName.HasValue)
				{result.LegalName = model.LegalName.Value;}

				// CommercialName
				if (model.CommercialName != null && model.CommercialName.HasValue)
				{result.CommercialName = model.CommercialName.Value;}

				// PaymentAccount
				if (model.PaymentAccount != null && model.PaymentAccount.HasValue)
				{result.PaymentAccount = model.PaymentAccount.Value;}

				// MainMarketId
				if (model.MainMarketId != null && model.MainMarketId.HasValue)
				{result.MainMarketId = model.MainMarketId.Value;}

				// SkinId
				if (model.SkinId != null && model.SkinId.HasValue)
				{result.SkinId = model.SkinId.Value;}

				// IsActive
				if (model.IsActive != null && model.IsActive.HasValue)
				{result.IsActive = model.IsActive.Value.Value;}

				// IsGroup
				if (model.IsGroup != null && model.IsGroup.HasValue)
				{result.IsGroup = model.IsGroup.Value;}

				// GroupCompanies
				if (model.GroupCompanies != null)
				{
				// Collections such as GroupCompanies are tested only for null, with no HasValue
				// check. So an empty list is still passed on and the contract receives whatever
				// the overload returns for it, while a null list leaves the contract property as
				// constructed. The unqualified TransformToCUDList call resolves, by the element
				// type of the argument, to an overload declared on this same static class.
				result.GroupCompanies = TransformToCUDList(model.GroupCompanies);
				}

				// MainCategorizationSystem
				if (model.MainCategorizationSystem != null && model.MainCategorizationSystem.HasValue)
				{result.MainCategorizationSystem = model.MainCategorizationSystem.Value;}

				// DefaultLanguageCode
				if (model.DefaultLanguageCode != null && model.DefaultLanguageCode.HasValue)
				{result.DefaultLanguageCode = model.DefaultLanguageCode.Value;}

				// CultureCode
				if (model.CultureCode != null && model.CultureCode.HasValue)
				{result.CultureCode = model.CultureCode.Value;}

				// Contact
				if (model.Contact != null && model.Contact.HasValue)
				{result.Contact = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.Contact.Value);}

				// WebAddress
				if (model.WebAddress != null && model.WebAddress.HasValue)
				{result.WebAddress = model.WebAddress.Value;}

				// VAT
				if (model.VAT != null && model.VAT.HasValue)
				{result.VAT = model.VAT.Value;}

				// LogoImageKey
				if (model.LogoImageKey != null && model.LogoImageKey.HasValue)
				{result.LogoImageKey = model.LogoImageKey.Value;}

				// LogoImageName
				if (model.LogoImageName != null && model.LogoImageName.HasValue)
				{result.LogoImageName = model.LogoImageName.Value;}

				// ResizedLogoImages
				if (model.ResizedLogoImages != null)
				{
				// ResizedLogoImages is handed to CommonModelsAdapter's TransformToCUDList rather
				// than this class's overload, so the element mapping for this list is decided
				// there. The Contact block just above likewise uses CommonModelsAdapter.Transform
				// on the unwrapped value. It runs only when the Contact wrapper has a value, so a
				// missing contact leaves result.Contact as constructed instead of calling the
				// common adapter with nothing.
				result.ResizedLogoImages = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.TransformToCUDList(model.ResizedLogoImages);
				}

				// DUNS
				if (model.DUNS != null && model.DUNS.HasValue)
				{result.DUNS = model.DUNS.Value;}

				// FacebookUrl
				if (model.FacebookUrl != null && model.FacebookUrl.HasValue)
				{result.FacebookUrl = model.FacebookUrl.Value;}

				// LinkedinUrl
				if (model.LinkedinUrl != null && model.LinkedinUrl.HasValue)
				{result.LinkedinUrl = model.LinkedinUrl.Value;}

				// YouTubeUrl
				if (model.YouTubeUrl != null && model.YouTubeUrl.HasValue)
				{result.YouTubeUrl = model.YouTubeUrl.Value;}

				// TwitterUrl
				if (model.TwitterUrl != null && model.TwitterUrl.HasValue)
				{result.TwitterUrl = model.TwitterUrl.Value;}

				// NotificationsEmailAddress
				if (model.NotificationsEmailAddress != null && model.NotificationsEmailAddress.HasValue)
				{result.NotificationsEmailAddress = model.NotificationsEmailAddress.Value;}

				// NotificationsEmailAddressConfirmation
				if (model.NotificationsEmailAddressConfirmation != null && model.NotificationsEmailAddressConfirmation.HasValue)
				{result.NotificationsEmailAddressConfirmation = model.NotificationsEmailAddressConfirmation.Value;}

				// PrimaryContactId
				if (model.PrimaryContactId != null && model.PrimaryContactId.HasValue)
				{result.PrimaryContactId = model.PrimaryContactId.Value;}

				// Incorporation
				if (model.Incorporation != null && model.Incorporation.HasValue)
				{result.Incorporation = model.Incorporation.Value;}

				// CALVALIOMainCategory
				if (model.CALVALIOMainCategory != null)
				{
				// CALVALIOMainCategory goes through TenderingModelsAdapter's TransformToCUDList,
				// so changes to its element mapping belong to that adapter. The enum blocks
				// further down (WantToDO, PaymentCondition, PaymentMethod, PaymentFrequency,
				// AccountType, CreationType and others) cast the model enum to int and then to the
				// contract enum. A model member with value 2 becomes the contract member with
				// value 2, whatever either is named, and a value missing from the contract enum
				// still casts without an exception.
				result.CALVALIOMainCategory = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.TransformToCUDList(model.CALVALIOMainCategory);
				}

				// FinancialRecords
				if (model.FinancialRecords != null)
				{
				// FinancialRecords uses this class's own TransformToCUDList overload for its
				// element type. Just below, PortalsIds is passed to SOAAdapter.Transform after
				// only a null check, the same treatment later given to MainSubjectOfActivityIds,
				// RelatedDocumentsIds and CentralPurchasingBodiesIds. These id lists therefore
				// never go through a HasValue test.
				result.FinancialRecords = TransformToCUDList(model.FinancialRecords);
				}

				// DescriptionContractOrder
				if (model.DescriptionContractOrder != null && model.DescriptionContractOrder.HasValue)
				{result.DescriptionContractOrder = model.DescriptionContractOrder.Value;}

				// StartDateContractOrder
				if (model.StartDateContractOrder != null && model.StartDateContractOrder.HasValue)
				{result.StartDateContractOrder = model.StartDateContractOrder.Value;}

				// EndDateContractOrder
				if (model.EndDateContractOrder != null && model.EndDateContractOrder.HasValue)
				{result.EndDateContractOrder = model.EndDateContractOrder.Value;}

				// WantToDO
				if (model.WantToDO != null && model.WantToDO.HasValue)
				{result.WantToDO = (AlneDex.Services.Community.Contracts.Companies.WantToDODataContract)(int)model.WantToDO.Value.Value;}

				// PaymentCondition
				if (model.PaymentCondition != null && model.PaymentCondition.HasValue)
				{result.PaymentCondition = (AlneDex.Services.Community.Contracts.Companies.PaymentConditionDataContract)(int)model.PaymentCondition.Value.Value;}

				// PaymentMethod
				if (model.PaymentMethod != null && model.PaymentMethod.HasValue)
				{result.PaymentMethod = (AlneDex.Services.Community.Contracts.Companies.PaymentMethodDataContract)(int)model.PaymentMethod.Value.Value;}

				// PaymentFrequency
				if (model.PaymentFrequency != null && model.PaymentFrequency.HasValue)
				{result.PaymentFrequency = (AlneDex.Services.Community.Contracts.Companies.PaymentFrequencyDataContract)(int)model.PaymentFrequency.Value.Value;}

				// IBAN
				if (model.IBAN != null && model.IBAN.HasValue)
				{result.IBAN = model.IBAN.Value;}

				// PortalsIds
				if (model.PortalsIds != null)
				{result.PortalsIds = SOAAdapter.Transform(model.PortalsIds);}

				// AdditionalContacts
				if (model.AdditionalContacts != null)
				{
				// AdditionalContacts reuses the common adapter's list conversion, like
				// ResizedLogoImages. Several nearby blocks, such as CompanyTypeId,
				// SuggestedCompany, FenlalioTrust and IsAccredited, read .Value.Value. The outer
				// HasValue test only covers the wrapper, and the inner value is unwrapped again.
				// If that inner value is a Nullable<T> holding nothing, the second .Value throws
				// InvalidOperationException and the whole Transform call fails.
				result.AdditionalContacts = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.TransformToCUDList(model.AdditionalContacts);
				}

				// CompanyTypeId
				if (model.CompanyTypeId != null && model.CompanyTypeId.HasValue)
				{result.CompanyTypeId = model.CompanyTypeId.Value.Value;}

				// SuggestedCompany
				if (model.SuggestedCompany != null && model.SuggestedCompany.HasValue)
				{result.SuggestedCompany = model.SuggestedCompany.Value.Value;}

				// FenlalioTrust
				if (model.FenlalioTrust != null && model.FenlalioTrust.HasValue)
				{result.FenlalioTrust = model.FenlalioTrust.Value.Value;}

				// FenlalioTrustStartDate
				if (model.FenlalioTrustStartDate != null && model.FenlalioTrustStartDate.HasValue)
				{result.FenlalioTrustStartDate = model.FenlalioTrustStartDate.Value;}

				// FenlalioTrustEndDate
				if (model.FenlalioTrustEndDate != null && model.FenlalioTrustEndDate.HasValue)
				{result.FenlalioTrustEndDate = model.FenlalioTrustEndDate.Value;}

				// FenlalioTrustDocumentId
				if (model.FenlalioTrustDocumentId != null && model.FenlalioTrustDocumentId.HasValue)
				{result.FenlalioTrustDocumentId = model.FenlalioTrustDocumentId.Value;}

				// IsAccredited
				if (model.IsAccredited != null && model.IsAccredited.HasValue)
				{result.IsAccredited = model.IsAccredited.Value.Value;}

				// RepresentativeCertificate
				if (model.RepresentativeCertificate != null && model.RepresentativeCertificate.HasValue)
				{result.RepresentativeCertificate = model.RepresentativeCertificate.Value;}

				// LogicalId
				if (model.LogicalId != null && model.LogicalId.HasValue)
				{result.LogicalId = model.LogicalId.Value;}

				// ExternalId
				if (model.ExternalId != null && model.ExternalId.HasValue)
				{result.ExternalId = model.ExternalId.Value;}

				// InvitationCode
				if (model.InvitationCode != null && model.InvitationCode.HasValue)
				{result.InvitationCode = model.InvitationCode.Value;}

				// IndependentWorker
				if (model.IndependentWorker != null && model.IndependentWorker.HasValue)
				{result.IndependentWorker = model.IndependentWorker.Value.Value;}

				// AllowFenlalioConnect
				if (model.AllowFenlalioConnect != null && model.AllowFenlalioConnect.HasValue)
				{result.AllowFenlalioConnect = model.AllowFenlalioConnect.Value.Value;}

				// IsSupplier
				if (model.IsSupplier != null && model.IsSupplier.HasValue)
				{result.IsSupplier = model.IsSupplier.Value;}

				// IsBuyer
				if (model.IsBuyer != null && model.IsBuyer.HasValue)
				{result.IsBuyer = model.IsBuyer.Value;}

				// CreatedByCompanyCode
				if (model.CreatedByCompanyCode != null && model.CreatedByCompanyCode.HasValue)
				{result.CreatedByCompanyCode = model.CreatedByCompanyCode.Value;}

				// CreatedByUserCode
				if (model.CreatedByUserCode != null && model.CreatedByUserCode.HasValue)
				{result.CreatedByUserCode = model.CreatedByUserCode.Value;}

				// CatalogKey
				if (model.CatalogKey != null && model.CatalogKey.HasValue)
				{result.CatalogKey = model.CatalogKey.Value;}

				// CatalogName
				if (model.CatalogName != null && model.CatalogName.HasValue)
				{result.CatalogName = model.CatalogName.Value;}

				// CurriculumKey
				if (model.CurriculumKey != null && model.CurriculumKey.HasValue)
				{result.CurriculumKey = model.CurriculumKey.Value;}

				// CurriculumName
				if (model.CurriculumName != null && model.CurriculumName.HasValue)
				{result.CurriculumName = model.CurriculumName.Value;}

				// CanUsersConfigurateTheirDashboard
				if (model.CanUsersConfigurateTheirDashboard != null && model.CanUsersConfigurateTheirDashboard.HasValue)
				{result.CanUsersConfigurateTheirDashboard = model.CanUsersConfigurateTheirDashboard.Value;}

				// DefineSeveralPurchasingBodies
				if (model.DefineSeveralPurchasingBodies != null && model.DefineSeveralPurchasingBodies.HasValue)
				{result.DefineSeveralPurchasingBodies = model.DefineSeveralPurchasingBodies.Value;}

				// TeamsManagementSettingsTeams
				if (model.TeamsManagementSettingsTeams != null && model.TeamsManagementSettingsTeams.HasValue)
				{result.TeamsManagementSettingsTeams = model.TeamsManagementSettingsTeams.Value;}

				// TeamsManagementSettingsTeamsForAPP
				if (model.TeamsManagementSettingsTeamsForAPP != null && model.TeamsManagementSettingsTeamsForAPP.HasValue)
				{result.TeamsManagementSettingsTeamsForAPP = model.TeamsManagementSettingsTeamsForAPP.Value;}

				// TeamsLimitedUsersAccess
				if (model.TeamsLimitedUsersAccess != null && model.TeamsLimitedUsersAccess.HasValue)
				{result.TeamsLimitedUsersAccess = model.TeamsLimitedUsersAccess.Value.Value;}

				// TeamsLimitedUsersAccessForAPP
				if (model.TeamsLimitedUsersAccessForAPP != null && model.TeamsLimitedUsersAccessForAPP.HasValue)
				{result.TeamsLimitedUsersAccessForAPP = model.TeamsLimitedUsersAccessForAPP.Value.Value;}

				// DefaultMarketplaceConfiguration
				if (model.DefaultMarketplaceConfiguration != null && model.DefaultMarketplaceConfiguration.HasValue)
				{result.DefaultMarketplaceConfiguration = model.DefaultMarketplaceConfiguration.Value;}

				// AccountName
				if (model.AccountName != null && model.AccountName.HasValue)
				{result.AccountName = model.AccountName.Value;}

				// AccountNumberPrefix
				if (model.AccountNumberPrefix != null && model.AccountNumberPrefix.HasValue)
				{result.AccountNumberPrefix = model.AccountNumberPrefix.Value;}

				// AccountNumber
				if (model.AccountNumber != null && model.AccountNumber.HasValue)
				{result.AccountNumber = model.AccountNumber.Value;}

				// AccountBankCode
				if (model.AccountBankCode != null && model.AccountBankCode.HasValue)
				{result.AccountBankCode = model.AccountBankCode.Value;}

				// AccountBankName
				if (model.AccountBankName != null && model.AccountBankName.HasValue)
				{result.AccountBankName = model.AccountBankName.Value;}

				// AccountIBAN
				if (model.AccountIBAN != null && model.AccountIBAN.HasValue)
				{result.AccountIBAN = model.AccountIBAN.Value;}

				// AccountSWIFT
				if (model.AccountSWIFT != null && model.AccountSWIFT.HasValue)
				{result.AccountSWIFT = model.AccountSWIFT.Value;}

				// AccountType
				if (model.AccountType != null && model.AccountType.HasValue)
				{result.AccountType = (AlneDex.Services.Community.Contracts.Companies.BankAccountTypeDataContract)(int)model.AccountType.Value.Value;}

				// ContactPersonEmployeeNumber
				if (model.ContactPersonEmployeeNumber != null && model.ContactPersonEmployeeNumber.HasValue)
				{result.ContactPersonEmployeeNumber = model.ContactPersonEmployeeNumber.Value;}

				// ContactPersonWorkingPosition
				if (model.ContactPersonWorkingPosition != null && model.ContactPersonWorkingPosition.HasValue)
				{result.ContactPersonWorkingPosition = model.ContactPersonWorkingPosition.Value;}

				// MainSubjectOfActivityIds
				if (model.MainSubjectOfActivityIds != null)
				{result.MainSubjectOfActivityIds = SOAAdapter.Transform(model.MainSubjectOfActivityIds);}

				// OtherMainSubjectsOfActivity
				if (model.OtherMainSubjectsOfActivity != null && model.OtherMainSubjectsOfActivity.HasValue)
				{result.OtherMainSubjectsOfActivity = model.OtherMainSubjectsOfActivity.Value;}

				// RegisterNumber
				if (model.RegisterNumber != null && model.RegisterNumber.HasValue)
				{result.RegisterNumber = model.RegisterNumber.Value;}

				// SocialSecurityNumber
				if (model.SocialSecurityNumber != null && model.SocialSecurityNumber.HasValue)
				{result.SocialSecurityNumber = model.SocialSecurityNumber.Value;}

				// IsNotRegistered
				if (model.IsNotRegistered != null && model.IsNotRegistered.HasValue)
				{result.IsNotRegistered = model.IsNotRegistered.Value;}

				// BannerIsActive
				if (model.BannerIsActive != null && model.BannerIsActive.HasValue)
				{result.BannerIsActive = model.BannerIsActive.Value.Value;}

				// BannerImageKey
				if (model.BannerImageKey != null && model.BannerImageKey.HasValue)
				{result.BannerImageKey = model.BannerImageKey.Value;}

				// BannerImageName
				if (model.BannerImageName != null && model.BannerImageName.HasValue)
				{result.BannerImageName = model.BannerImageName.Value;}

				// SecretKey
				if (model.SecretKey != null && model.SecretKey.HasValue)
				{result.SecretKey = model.SecretKey.Value;}

				// Inability
				if (model.Inability != null && model.Inability.HasValue)
				{result.Inability = model.Inability.Value.Value;}

				// IsSmallCompany
				if (model.IsSmallCompany != null && model.IsSmallCompany.HasValue)
				{result.IsSmallCompany = model.IsSmallCompany.Value;}

				// ExtraAttributes
				if (model.ExtraAttributes != null)
				{
				// ExtraAttributes is converted with this class's TransformToCUDList overload
				// chosen by its element type. It follows the same rule as the other lists: null
				// leaves the contract property as constructed, and a non-null list, even an empty
				// one, is always passed through the conversion. The scalar blocks around it keep
				// the wrapper-and-HasValue pattern, so adding a property means copying that
				// pattern, not relying on a default.
				result.ExtraAttributes = TransformToCUDList(model.ExtraAttributes);
				}

				// PCICode
				if (model.PCICode != null && model.PCICode.HasValue)
				{result.PCICode = model.PCICode.Value;}

				// CompanySectorCode
				if (model.CompanySectorCode != null && model.CompanySectorCode.HasValue)
				{result.CompanySectorCode = model.CompanySectorCode.Value;}

				// CompanyBranchCode
				if (model.CompanyBranchCode != null && model.CompanyBranchCode.HasValue)
				{result.CompanyBranchCode = model.CompanyBranchCode.Value;}

				// ScopeOfInfluenceCode
				if (model.ScopeOfInfluenceCode != null && model.ScopeOfInfluenceCode.HasValue)
				{result.ScopeOfInfluenceCode = model.ScopeOfInfluenceCode.Value;}

				// TaxSystemCode
				if (model.TaxSystemCode != null && model.TaxSystemCode.HasValue)
				{result.TaxSystemCode = model.TaxSystemCode.Value;}

				// ParentCompanyId
				if (model.ParentCompanyId != null && model.ParentCompanyId.HasValue)
				{result.ParentCompanyId = model.ParentCompanyId.Value;}

				// IndustrialClassifications
				if (model.IndustrialClassifications != null)
				{
				// IndustrialClassifications goes through the overload of TransformToCUDList that
				// matches its element type. The ParentCompanyId block above it copies a plain id
				// through the usual wrapper test. A parent company is therefore sent only as an
				// identifier, while classification entries are sent as a converted list produced
				// here.
				result.IndustrialClassifications = TransformToCUDList(model.IndustrialClassifications);
				}

				// PartnerCompanies
				if (model.PartnerCompanies != null)
				{
				// PartnerCompanies uses the same null-only rule as GroupCompanies, passing a
				// non-null list straight to the matching overload. A caller that wants to send no
				// partners can either leave the list null, so the contract keeps its initial
				// value, or supply an empty list, which the overload receives and converts.
				result.PartnerCompanies = TransformToCUDList(model.PartnerCompanies);
				}

				// CreationType
				if (model.CreationType != null && model.CreationType.HasValue)
				{result.CreationType = (AlneDex.Services.Community.Contracts.Companies.CreationTypeDataContract)(int)model.CreationType.Value.Value;}

				// RelatedDocumentsIds
				if (model.RelatedDocumentsIds != null)
				{result.RelatedDocumentsIds = SOAAdapter.Transform(model.RelatedDocumentsIds);}

				// ExportFormat
				if (model.ExportFormat != null && model.ExportFormat.HasValue)
				{result.ExportFormat = (Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract)(int)model.ExportFormat.Value.Value;}

				// MainActivity
				if (model.MainActivity != null && model.MainActivity.HasValue)
				{result.MainActivity = (AlneDex.Services.Community.Contracts.Companies.MainActivityDataContract)(int)model.MainActivity.Value.Value;}

				// OtherMainActivity
				if (model.OtherMainActivity != null && model.OtherMainActivity.HasValue)
				{result.OtherMainActivity = model.OtherMainActivity.Value;}

				// BuyerProfileAddress
				if (model.BuyerProfileAddress != null && model.BuyerProfileAddress.HasValue)
				{result.BuyerProfileAddress = model.BuyerProfileAddress.Value;}

				// SMECompany
				if (model.SMECompany != null && model.SMECompany.HasValue)
				{result.SMECompany = model.SMECompany.Value;}

				// IdentifierTypeCode
				if (model.IdentifierTypeCode != null && model.IdentifierTypeCode.HasValue)
				{result.IdentifierTypeCode = model.IdentifierTypeCode.Value;}

				// VKZType
				if (model.VKZType != null && model.VKZType.HasValue)
				{result.VKZType = model.VKZType.Value;}

				// ERPID1
				if (model.ERPID1 != null && model.ERPID1.HasValue)
				{result.ERPID1 = model.ERPID1.Value;}

				// ERPID2
				if (model.ERPID2 != null && model.ERPID2.HasValue)
				{result.ERPID2 = model.ERPID2.Value;}

				// LGUNumber
				if (model.LGUNumber != null && model.LGUNumber.HasValue)
				{result.LGUNumber = model.LGUNumber.Value;}

				// CentralPurchasingBodiesIds
				if (model.CentralPurchasingBodiesIds != null)
				{result.CentralPurchasingBodiesIds = SOAAdapter.Transform(model.CentralPurchasingBodiesIds);}

				// Origin
				if (model.Origin != null && model.Origin.HasValue)
				{result.Origin = model.Origin.Value;}

				// TypeOfDocumentId
				if (model.TypeOfDocumentId != null && model.TypeOfDocumentId.HasValue)
				{result.TypeOfDocumentId = model.TypeOfDocumentId.Value;}

				// CompanySize
				if (model.CompanySize != null && model.CompanySize.HasValue)
				{result.CompanySize = (AlneDex.Services.Community.Contracts.Companies.CompanySizeTypeDataContract)(int)model.CompanySize.Value.Value;}

				// Details
				if (model.Details != null)
				{
				// Details is converted by this class's own overload, like FinancialRecords and
				// ExtraAttributes. The Disabilities block further down is routed through
				// CommonModelsAdapter.Transform on the unwrapped value, like Contact. Id is
				// unwrapped twice with .Value.Value, so a wrapper that has a value but whose inner
				// id is an empty Nullable<T> throws at that point.
				result.Details = TransformToCUDList(model.Details);
				}

				// BelongsToEthnicGroup
				if (model.BelongsToEthnicGroup != null && model.BelongsToEthnicGroup.HasValue)
				{result.BelongsToEthnicGroup = model.BelongsToEthnicGroup.Value;}

				// NARP
				if (model.NARP != null && model.NARP.HasValue)
				{result.NARP = (AlneDex.Services.Community.Contracts.Companies.NARPTypeDataContract)(int)model.NARP.Value.Value;}

				// IndigenousPeople
				if (model.IndigenousPeople != null && model.IndigenousPeople.HasValue)
				{result.IndigenousPeople = model.IndigenousPeople.Value;}

				// RromPeople
				if (model.RromPeople != null && model.RromPeople.HasValue)
				{result.RromPeople = model.RromPeople.Value;}

				// SpecialConditions
				if (model.SpecialConditions != null && model.SpecialConditions.HasValue)
				{result.SpecialConditions = (AlneDex.Services.Community.Contracts.Companies.SpecialConditionsTypeDataContract)(int)model.SpecialConditions.Value.Value;}

				// RegisteredInSGR
				if (model.RegisteredInSGR != null && model.RegisteredInSGR.HasValue)
				{result.RegisteredInSGR = model.RegisteredInSGR.Value;}

				// SGRPCICode
				if (model.SGRPCICode != null && model.SGRPCICode.HasValue)
				{result.SGRPCICode = model.SGRPCICode.Value;}

				// HasDisabilities
				if (model.HasDisabilities != null && model.HasDisabilities.HasValue)
				{result.HasDisabilities = model.HasDisabilities.Value;}

				// Disabilities
				if (model.Disabilities != null && model.Disabilities.HasValue)
				{result.Disabilities = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.Disabilities.Value);}

				// Id
				if (model.Id != null && model.Id.HasValue)
				{result.Id = model.Id.Value.Value;}

				// DefaultCurrencyCode
				if (model.DefaultCurrencyCode != null && model.DefaultCurrencyCode.HasValue)
				{result.DefaultCurrencyCode = model.DefaultCurrencyCode.Value;}

				// CountryOriginCode
				if (model.CountryOriginCode != null && model.CountryOriginCode.HasValue)
				{result.CountryOriginCode = model.CountryOriginCode.Value;}

				// CountryOriginVersion
				if (model.CountryOriginVersion != null && model.CountryOriginVersion.HasValue)
				{result.CountryOriginVersion = model.CountryOriginVersion.Value;}

				// CountryOriginNorm
				if (model.CountryOriginNorm != null && model.CountryOriginNorm.HasValue)
				{result.CountryOriginNorm = model.CountryOriginNorm.Value;}

				// CountryTenderCode
				if (model.CountryTenderCode != null && model.CountryTenderCode.HasValue)
				{result.CountryTenderCode = model.CountryTenderCode.Value;}

				// CountryTenderVersion
				if (model.CountryTenderVersion != null && model.CountryTenderVersion.HasValue)
				{result.CountryTenderVersion = model.CountryTenderVersion.Value;}

				// CountryTenderNorm
				if (model.CountryTenderNorm != null && model.CountryTenderNorm.HasValue)
				{result.CountryTenderNorm = model.CountryTenderNorm.Value;}

				// CountryDivisionTenderCode
				if (model.CountryDivisionTenderCode != null && model.CountryDivisionTenderCode.HasValue)
				{result.CountryDivisionTenderCode = model.CountryDivisionTenderCode.Value;}

				// CountryDivisionTenderVersion
				if (model.CountryDivisionTenderVersion != null && model.CountryDivisionTenderVersion.HasValue)
				{result.CountryDivisionTenderVersion = model.CountryDivisionTenderVersion.Value;}

				// CountryDivisionTenderNorm
				if (model.CountryDivisionTenderNorm != null && model.CountryDivisionTenderNorm.HasValue)
				{result.CountryDivisionTenderNorm = model.CountryDivisionTenderNorm.Value;}

				// MainCategoryCode
				if (model.MainCategoryCode != null && model.MainCategoryCode.HasValue)
				{result.MainCategoryCode = model.MainCategoryCode.Value;}

				// MainCategoryVersion
				if (model.MainCategoryVersion != null && model.MainCategoryVersion.HasValue)
				{result.MainCategoryVersion = model.MainCategoryVersion.Value;}

				// MainCategoryNorm
				if (model.MainCategoryNorm != null && model.MainCategoryNorm.HasValue)
				{result.MainCategoryNorm = model.MainCategoryNorm.Value;}

				// MainCategoryDefaultCategoryCode
				if (model.MainCategoryDefaultCategoryCode != null && model.MainCategoryDefaultCategoryCode.HasValue)
				{result.MainCategoryDefaultCategoryCode = model.MainCategoryDefaultCategoryCode.Value;}

				// TimeZoneRefDataCode
				if (model.TimeZoneRefDataCode != null && model.TimeZoneRefDataCode.HasValue)
				{result.TimeZoneRefDataCode = model.TimeZoneRefDataCode.Value;}

				// Code
				if (model.Code != null && model.Code.HasValue)
				{result.Code = model.Code.Value;}

				// FillAuditData is called exactly once per non-null model, after every mapping
				// block and before the return, and it receives both the finished contract and the
				// source model. Because it runs last, any contract property it writes keeps its
				// value over anything assigned above. For a null model it never runs, since the
				// call sits inside the outer model check.
				ModelHelper.FillAuditData(result, model);
			}
			// The same instance created above is returned, filled by the blocks and the audit
			// call, or null when no model was given. Nothing here catches exceptions, so a failing
			// nested adapter call, a cast or a double .Value read ends the method with that
			// exception instead of returning a partly filled contract.
			return result;
		}
		
	
}
}
