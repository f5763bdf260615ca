/*
 * Builds the value-node tree for a company model: this abstract base type's constructor creates
 * one typed value node per company attribute, registers each node as a child of the model through
 * AddChildNode, and finally attaches a CompanyModelValidator. Scalars are held in string, 64-bit
 * integer, Boolean, date-time and binary nodes, id lists in aggregation-list nodes, nested records
 * in collection nodes, and choices in dedicated value-node types. Every assignment is followed at
 * once by registration of the same instance, so each property and its registered child are one
 * object. The constructor sets no values on any node, so each node starts in whatever state its
 * own constructor gives it.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
   public abstract partial class CompanyModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {

		/// <summary>
		/// Because the type is abstract, this public constructor runs only as the base step of a
		/// derived model's construction, before the derived constructor body, so derived code can
		/// rely on every node assigned here being non-null. The step repeated for each attribute is
		/// to create the node, assign it to the property, then pass that same instance to
		/// AddChildNode. A node that is assigned but left out of the AddChildNode call would exist
		/// on its property without being registered as a child of this model.
		/// </summary>
		public CompanyModelGenerated()
        {
            // MembershipOption has its own value-node type rather than a generic scalar node, as
            // do WantToDO, the payment nodes, AccountType, CreationType, MainActivity,
            // CompanySize, NARP and SpecialConditions further down.
            MembershipOption = new MembershipOptionValueNode();
            this.AddChildNode( MembershipOption);

            ActivationStateName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( ActivationStateName);

            // Name, LegalName and CommercialName are three separate string nodes. Nothing here
            // copies one into another, so a value written to one leaves the other two as their
            // constructors left them.
            Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( Name);

            LegalName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( LegalName);

            CommercialName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CommercialName);

            PaymentAccount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( PaymentAccount);

            // MainMarketId and SkinId are 64-bit integer nodes. The same node type holds the other
            // single ids in this constructor, such as PrimaryContactId, CompanyTypeId,
            // ParentCompanyId, FenlalioTrustDocumentId and TypeOfDocumentId.
            MainMarketId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode( MainMarketId);

            SkinId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode( SkinId);

            // IsActive and IsGroup are independent Boolean nodes. This constructor sets up no link
            // between IsGroup and the GroupCompanies collection registered just after it.
            IsActive = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( IsActive);

            IsGroup = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( IsGroup);

            // GroupCompanies is a collection-type node, distinct from the AggregationListValueNode
            // type used for PortalsIds and the other id lists. No entries are added to it here.
            GroupCompanies = new GroupShareModelValueNodeCollectionValueNode();
            this.AddChildNode( GroupCompanies);

            MainCategorizationSystem = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( MainCategorizationSystem);

            DefaultLanguageCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( DefaultLanguageCode);

            CultureCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CultureCode);

            // Contact is a single nested node from the Common models namespace, while
            // AdditionalContacts further down uses the matching collection type. The single
            // contact and the additional entries are therefore held in two different children, and
            // PrimaryContactId is a third, separate integer node.
            Contact = new AlneDex.Mvc.Community.Common.Models.ContactModelValueNode();
            this.AddChildNode( Contact);

            WebAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( WebAddress);

            VAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( VAT);

            // LogoImageKey, LogoImageName and ResizedLogoImages are created without any link
            // between them. Nothing here derives the resized-image entries from the key or the
            // name.
            LogoImageKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( LogoImageKey);

            LogoImageName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( LogoImageName);

            ResizedLogoImages = new AlneDex.Mvc.Community.Common.Models.ResizedImageModelValueNodeCollectionValueNode();
            this.AddChildNode( ResizedLogoImages);

            DUNS = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( DUNS);

            FacebookUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( FacebookUrl);

            LinkedinUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( LinkedinUrl);

            YouTubeUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( YouTubeUrl);

            TwitterUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( TwitterUrl);

            // NotificationsEmailAddress and NotificationsEmailAddressConfirmation are two distinct
            // string nodes. This constructor does not compare them.
            NotificationsEmailAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( NotificationsEmailAddress);

            NotificationsEmailAddressConfirmation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( NotificationsEmailAddressConfirmation);

            PrimaryContactId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode( PrimaryContactId);

            // Incorporation is a date-time node, as are StartDateContractOrder,
            // EndDateContractOrder and the two trust dates. No ordering between any start date and
            // its end date is imposed in this constructor.
            Incorporation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode( Incorporation);

            // CALVALIOMainCategory is the only node whose type is taken from the Tendering models
            // namespace. The file has no using directives, so unqualified types such as
            // FinancialModelValueNodeCollectionValueNode resolve through the enclosing namespaces.
            CALVALIOMainCategory = new AlneDex.Mvc.Community.Tendering.Models.CalvalioObjectModelValueNodeCollectionValueNode();
            this.AddChildNode( CALVALIOMainCategory);

            FinancialRecords = new FinancialModelValueNodeCollectionValueNode();
            this.AddChildNode( FinancialRecords);

            DescriptionContractOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( DescriptionContractOrder);

            StartDateContractOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode( StartDateContractOrder);

            EndDateContractOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode( EndDateContractOrder);

            // WantToDO, PaymentCondition, PaymentMethod and PaymentFrequency each get a dedicated
            // node type. Whatever values each one accepts is governed by that type, and this
            // constructor assigns none of them.
            WantToDO = new WantToDOValueNode();
            this.AddChildNode( WantToDO);

            PaymentCondition = new PaymentConditionValueNode();
            this.AddChildNode( PaymentCondition);

            PaymentMethod = new PaymentMethodValueNode();
            this.AddChildNode( PaymentMethod);

            PaymentFrequency = new PaymentFrequencyValueNode();
            this.AddChildNode( PaymentFrequency);

            // IBAN here and AccountIBAN below are separate string nodes. Both are registered with
            // no link between them, so writing one does not change the other.
            IBAN = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( IBAN);

            // PortalsIds is the first AggregationListValueNode. MainSubjectOfActivityIds,
            // RelatedDocumentsIds and CentralPurchasingBodiesIds use the same type.
            PortalsIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode();
            this.AddChildNode( PortalsIds);

            AdditionalContacts = new AlneDex.Mvc.Community.Common.Models.ContactModelValueNodeCollectionValueNode();
            this.AddChildNode( AdditionalContacts);

            CompanyTypeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode( CompanyTypeId);

            SuggestedCompany = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( SuggestedCompany);

            FenlalioTrust = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( FenlalioTrust);

            // The trust start and end dates and the trust document id sit beside the FenlalioTrust
            // flag as separate nodes, none depending on another here.
            FenlalioTrustStartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode( FenlalioTrustStartDate);

            FenlalioTrustEndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode( FenlalioTrustEndDate);

            FenlalioTrustDocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode( FenlalioTrustDocumentId);

            IsAccredited = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( IsAccredited);

            // RepresentativeCertificate is the only BinaryValueNode in the model. Every other
            // scalar child is a string, integer, Boolean or date-time node.
            RepresentativeCertificate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode();
            this.AddChildNode( RepresentativeCertificate);

            // LogicalId, ExternalId, InvitationCode and the final Code node are plain string
            // nodes. Nothing in this constructor makes any of them unique or non-empty.
            LogicalId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( LogicalId);

            ExternalId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( ExternalId);

            InvitationCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( InvitationCode);

            IndependentWorker = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( IndependentWorker);

            AllowFenlalioConnect = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( AllowFenlalioConnect);

            // IsSupplier and IsBuyer are independent flags, and this constructor leaves them
            // unrelated. Any rule combining them is not enforced here.
            IsSupplier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( IsSupplier);

            IsBuyer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( IsBuyer);

            CreatedByCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CreatedByCompanyCode);

            CreatedByUserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CreatedByUserCode);

            CatalogKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CatalogKey);

            CatalogName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CatalogName);

            CurriculumKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CurriculumKey);

            CurriculumName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CurriculumName);

            // The dashboard, purchasing-body and teams settings are all Boolean nodes. Each ForAPP
            // variant is a node separate from its counterpart, so the two in a pair can hold
            // different values.
            CanUsersConfigurateTheirDashboard = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( CanUsersConfigurateTheirDashboard);

            DefineSeveralPurchasingBodies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( DefineSeveralPurchasingBodies);

            TeamsManagementSettingsTeams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( TeamsManagementSettingsTeams);

            TeamsManagementSettingsTeamsForAPP = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( TeamsManagementSettingsTeamsForAPP);

            TeamsLimitedUsersAccess = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( TeamsLimitedUsersAccess);

            TeamsLimitedUsersAccessForAPP = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( TeamsLimitedUsersAccessForAPP);

            DefaultMarketplaceConfiguration = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( DefaultMarketplaceConfiguration);

            // The Account fields form a run of string nodes that ends with AccountType.
            // AccountType is the only one of them with a dedicated type, BankAccountTypeValueNode.
            AccountName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( AccountName);

            AccountNumberPrefix = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( AccountNumberPrefix);

            AccountNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( AccountNumber);

            AccountBankCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( AccountBankCode);

            AccountBankName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( AccountBankName);

            AccountIBAN = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( AccountIBAN);

            AccountSWIFT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( AccountSWIFT);

            AccountType = new BankAccountTypeValueNode();
            this.AddChildNode( AccountType);

            ContactPersonEmployeeNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( ContactPersonEmployeeNumber);

            ContactPersonWorkingPosition = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( ContactPersonWorkingPosition);

            MainSubjectOfActivityIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode();
            this.AddChildNode( MainSubjectOfActivityIds);

            OtherMainSubjectsOfActivity = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( OtherMainSubjectsOfActivity);

            RegisterNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( RegisterNumber);

            SocialSecurityNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( SocialSecurityNumber);

            IsNotRegistered = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( IsNotRegistered);

            // The banner nodes mirror the logo's key and name nodes but have an extra active flag.
            // Only the logo has a resized-image collection.
            BannerIsActive = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( BannerIsActive);

            BannerImageKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( BannerImageKey);

            BannerImageName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( BannerImageName);

            SecretKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( SecretKey);

            Inability = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( Inability);

            IsSmallCompany = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( IsSmallCompany);

            // ExtraAttributes, IndustrialClassifications, PartnerCompanies and Details are
            // collection nodes. Each is built by its own constructor, and no entries are added to
            // any of them here.
            ExtraAttributes = new CompanyAttributeModelValueNodeCollectionValueNode();
            this.AddChildNode( ExtraAttributes);

            PCICode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( PCICode);

            CompanySectorCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CompanySectorCode);

            CompanyBranchCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CompanyBranchCode);

            ScopeOfInfluenceCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( ScopeOfInfluenceCode);

            TaxSystemCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( TaxSystemCode);

            // ParentCompanyId is a single integer node. Nothing in this constructor relates it to
            // GroupCompanies or to the Details collection registered later.
            ParentCompanyId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode( ParentCompanyId);

            IndustrialClassifications = new CompanyIndustrialClassificationModelValueNodeCollectionValueNode();
            this.AddChildNode( IndustrialClassifications);

            PartnerCompanies = new PartnerCompanyModelValueNodeCollectionValueNode();
            this.AddChildNode( PartnerCompanies);

            CreationType = new CreationTypeValueNode();
            this.AddChildNode( CreationType);

            RelatedDocumentsIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode();
            this.AddChildNode( RelatedDocumentsIds);

            // ExportFormat is the only node whose type comes from the shared library's MvcBase
            // common models namespace rather than its TreeModel value nodes or this application's
            // models.
            ExportFormat = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ExportFormatValueNode();
            this.AddChildNode( ExportFormat);

            MainActivity = new MainActivityValueNode();
            this.AddChildNode( MainActivity);

            OtherMainActivity = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( OtherMainActivity);

            BuyerProfileAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( BuyerProfileAddress);

            SMECompany = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( SMECompany);

            // IdentifierTypeCode, VKZType, ERPID1, ERPID2 and LGUNumber are plain string nodes.
            // Any format they are expected to follow is not checked in this constructor.
            IdentifierTypeCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( IdentifierTypeCode);

            VKZType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( VKZType);

            ERPID1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( ERPID1);

            ERPID2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( ERPID2);

            LGUNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( LGUNumber);

            CentralPurchasingBodiesIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode();
            this.AddChildNode( CentralPurchasingBodiesIds);

            Origin = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( Origin);

            TypeOfDocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode( TypeOfDocumentId);

            CompanySize = new CompanySizeTypeValueNode();
            this.AddChildNode( CompanySize);

            Details = new CompanyGroupDetailModelValueNodeCollectionValueNode();
            this.AddChildNode( Details);

            // BelongsToEthnicGroup, NARP, IndigenousPeople and RromPeople are registered as
            // separate Boolean, dedicated and string nodes. No dependency between the flag and the
            // other three is set up here.
            BelongsToEthnicGroup = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( BelongsToEthnicGroup);

            NARP = new NARPTypeValueNode();
            this.AddChildNode( NARP);

            IndigenousPeople = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( IndigenousPeople);

            RromPeople = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( RromPeople);

            SpecialConditions = new SpecialConditionsTypeValueNode();
            this.AddChildNode( SpecialConditions);

            RegisteredInSGR = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( RegisteredInSGR);

            SGRPCICode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( SGRPCICode);

            // HasDisabilities is a Boolean node and Disabilities is a nested node from the Common
            // models namespace. The nested node is created whatever the flag later holds, so it is
            // non-null once construction ends.
            HasDisabilities = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode( HasDisabilities);

            Disabilities = new AlneDex.Mvc.Community.Common.Models.DisabilitiesModelValueNode();
            this.AddChildNode( Disabilities);

            DefaultCurrencyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( DefaultCurrencyCode);

            // The CountryOrigin, CountryTender, CountryDivisionTender and MainCategory references
            // are each split into three string nodes for code, version and norm. The three parts
            // of a group are independent children, and nothing here keeps them in step.
            CountryOriginCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CountryOriginCode);

            CountryOriginVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CountryOriginVersion);

            CountryOriginNorm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CountryOriginNorm);

            CountryTenderCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CountryTenderCode);

            CountryTenderVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CountryTenderVersion);

            CountryTenderNorm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CountryTenderNorm);

            CountryDivisionTenderCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CountryDivisionTenderCode);

            CountryDivisionTenderVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CountryDivisionTenderVersion);

            CountryDivisionTenderNorm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( CountryDivisionTenderNorm);

            MainCategoryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( MainCategoryCode);

            MainCategoryVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( MainCategoryVersion);

            MainCategoryNorm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( MainCategoryNorm);

            // MainCategoryDefaultCategoryCode breaks the code, version and norm pattern. It is a
            // single string node beside the MainCategory triple.
            MainCategoryDefaultCategoryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( MainCategoryDefaultCategoryCode);

            TimeZoneRefDataCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( TimeZoneRefDataCode);

            Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode( Code);

            // The validator is set last, after every child has been created and registered.
            // CompanyModelValidator is built with no arguments, so this line hands it no reference
            // to the model. A derived model that assigns Validator in its own constructor body
            // replaces this one, because that body runs after this constructor.
            this.Validator = new CompanyModelValidator();
        }
	}
}
