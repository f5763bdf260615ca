namespace AlneDex.CertificateValidator.Client {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseStateDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contr" +
        "acts.Common")]
    public enum BaseStateDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inactive = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BooleanTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contr" +
        "acts.Common")]
    public enum BooleanTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yes = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CertificateQualificationTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contr" +
        "acts.Certificatekb")]
    public enum CertificateQualificationTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Qualified = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Representative = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CertificateTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts" +
        ".Certificatekb")]
    public enum CertificateTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CA = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColumnTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contr" +
        "acts.Querybuilder")]
    public enum ColumnTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Data = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DetailLink = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contr" +
        "acts.Querybuilder")]
    public enum DataTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        String = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Int = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Double = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTime = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NieId = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boolean = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Char = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ByteArray = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Short = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Int64 = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Float = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Guid = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Decimal = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Enum = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aggregation = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Composition = 15,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contr" +
        "acts.Vortalreceiver")]
    public enum DocumentTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Procedure = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Proposal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Solution = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Application = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Message = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Appendix = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AwardNotice = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Event = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreliminaryReport = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FinalReport = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BiddersList = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BidsList = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AttestationDocuments = 12,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExpressionRuleDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts" +
        ".Certificatekb")]
    public enum ExpressionRuleDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChainThumbprints = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Policies = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeyUsage = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Version = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Subject = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Issuer = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullName = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GivenName = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SurName = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Initials = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompanyName = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Department = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserId = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserFiscalId = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompanyFiscalId = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RepresentativeName = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RepresentativeId = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RepresentativeEmail = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Entitlement = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Title = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SerialNumber = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserAddress = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserPostalCode = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserState = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserLocation = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserCity = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserCountry = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserEmail = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompanyAddress = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompanyPostalCode = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompanyState = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompanyLocation = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompanyCity = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompanyCountry = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompanyEmail = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TermsOfUse = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CertificateProfile = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Generation = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DomainComponent = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DistinguishedNameQualifier = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UID = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OID = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QualifiedCertificateStatements = 42,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FilterControlTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contr" +
        "acts.Querybuilder")]
    public enum FilterControlTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TextBox = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateBox = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SelectBoolean = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SelectEnum = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FilterOperatorDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contr" +
        "acts.Querybuilder")]
    public enum FilterOperatorDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Equals = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotEquals = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LessThan = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LessOrEqualThan = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreaterThan = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreaterOrEqualThan = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Like = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotLike = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsNull = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsNotNull = 9,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FilterTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contr" +
        "acts.Querybuilder")]
    public enum FilterTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Input = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Field = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contr" +
        "acts.Common")]
    public enum FolderTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdvancedSearch = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomSearch = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperatingSystemDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts" +
        ".Certificatekb")]
    public enum OperatingSystemDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Linux = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mac = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Windows = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderByDirectionDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contr" +
        "acts.Querybuilder")]
    public enum OrderByDirectionDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ASC = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DESC = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OwnerTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contr" +
        "acts.Common")]
    public enum OwnerTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Company = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PortalTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts" +
        ".Administration")]
    public enum PortalTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Public = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Private = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Corporate = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecognizedCertificateSearchQueryOrderParamDataContract", Namespace="http://schemas." +
        "datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public enum RecognizedCertificateSearchQueryOrderParamDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReferenceASC = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReferenceDESC = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NameASC = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NameDESC = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Name_CZ_ASC = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Name_CZ_DESC = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateDateASC = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateDateDESC = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateASC = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateDESC = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CertificateTypeASC = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CertificateTypeDESC = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActivationStateASC = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActivationStateDESC = 13,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidityDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contr" +
        "acts.Certificatekb")]
    public enum ValidityDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Expired = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Revoked = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Valid = 3,
        
        // The validator's other answers, which the Community registrations read (their versions of this reference have them).
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoCRLDistributionPoint = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotExists = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TRUSTED = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALID_COUNTRY = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NOT_ON_LIST = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REVOKED = 10,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EldeDexLoggingSearchOrderParamDataContract", Namespace="http://schemas.datacontract" +
        ".org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public enum EldeDexLoggingSearchOrderParamDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IdASC = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IdDESC = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserCodeASC = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserCodeDESC = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserDisplayNameASC = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserDisplayNameDESC = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserDisplayName_CZ_ASC = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserDisplayName_CZ_DESC = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentReferenceASC = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentReferenceDESC = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentUniqueIdentifierASC = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentUniqueIdentifierDESC = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentTypeASC = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentTypeDESC = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActionTypeASC = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActionTypeDESC = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActionDescriptionASC = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActionDescriptionDESC = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActionDescription_CZ_ASC = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActionDescription_CZ_DESC = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogDateASC = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogDateDESC = 21,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationNamesEnum", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Common")]
    public enum ApplicationNamesEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZalvaRo = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FenlalioConnect = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POT = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BusinessLine = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STS = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FenlalioReceiver = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EAuctions = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PaymentGateway = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FenlalioHelp = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MarketplacePublic = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Communication = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PTExternalIntegration = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FenlalioMigration = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReferenceData = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConnectGateway = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EvaluationManagement = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManagementConsole = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GlobalSearch = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommonConfiguration = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommonLibrary = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Community = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Translator = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContractsManagement = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExternalIntegration = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BI = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Public = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlriTo = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MDAUnitTests = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommonBusiness = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FenlalioTSA = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FenlalioAdvertising = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Directory = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Portable = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BatchInput = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Archive = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EldeDex = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Marketplace = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Guaranting = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnyTester = 38,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", ConfigurationName="AlneDex.CertificateValidator.Client.ICertificatekbService")]
    public interface ICertificatekbService {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Ping", ReplyAction="http://tempuri.org/IService/PingResponse")]
        AlneDex.CertificateValidator.Client.PingResponse Ping(AlneDex.CertificateValidator.Client.PingRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/PingWithError", ReplyAction="http://tempuri.org/IService/PingWithErrorResponse")]
        AlneDex.CertificateValidator.Client.PingWithErrorResponse PingWithError(AlneDex.CertificateValidator.Client.PingWithErrorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/IntegrationTest", ReplyAction="http://tempuri.org/IService/IntegrationTestResponse")]
        AlneDex.CertificateValidator.Client.IntegrationTestResponse IntegrationTest(AlneDex.CertificateValidator.Client.IntegrationTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/PreValidateCertificate" +
            "", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/PreValidateCertificateRespon" +
            "se")]
        AlneDex.CertificateValidator.Client.PreValidateCertificateResponseMessage PreValidateCertificate(AlneDex.CertificateValidator.Client.PreValidateCertificateRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/InitRecognizedCertifica" +
            "teEditModel", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/InitRecognizedC" +
            "ertificateEditModelResponse")]
        AlneDex.CertificateValidator.Client.InitRecognizedCertificateEditModelResponseMessage InitRecognizedCertificateEditModel(AlneDex.CertificateValidator.Client.InitRecognizedCertificateEditModelRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/InitRecognizedCertifica" +
            "teDisplayModel", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/InitRecognizedC" +
            "ertificateDisplayModelResponse")]
        AlneDex.CertificateValidator.Client.InitRecognizedCertificateDisplayModelResponseMessage InitRecognizedCertificateDisplayModel(AlneDex.CertificateValidator.Client.InitRecognizedCertificateDisplayModelRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/CUDRecognizedCertificat" +
            "e", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/CUDRecognizedCertificateRes" +
            "ponse")]
        AlneDex.CertificateValidator.Client.CUDRecognizedCertificateResponseMessage CUDRecognizedCertificate(AlneDex.CertificateValidator.Client.CUDRecognizedCertificateRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/InitRecognizedCertifica" +
            "teManagementBulkActionModel", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/InitRecognizedC" +
            "ertificateManagementBulkActionModelResponse")]
        AlneDex.CertificateValidator.Client.InitRecognizedCertificateManagementBulkActionModelResponseMessage InitRecognizedCertificateManagementBulkActionModel(AlneDex.CertificateValidator.Client.InitRecognizedCertificateManagementBulkActionModelRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/RecognizedCertificateIs" +
            "suersIssuerQuery", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/RecognizedCertific" +
            "ateIssuersIssuerQueryResponse")]
        AlneDex.CertificateValidator.Client.RecognizedCertificateIssuersIssuerQueryResponseMessage RecognizedCertificateIssuersIssuerQuery(AlneDex.CertificateValidator.Client.RecognizedCertificateIssuersIssuerQueryRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/InitRecognizedCertifica" +
            "teManagementModel", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/InitRecognizedCertif" +
            "icateManagementModelResponse")]
        AlneDex.CertificateValidator.Client.InitRecognizedCertificateManagementModelResponseMessage InitRecognizedCertificateManagementModel(AlneDex.CertificateValidator.Client.InitRecognizedCertificateManagementModelRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/RecognizedCertificateAc" +
            "tivate", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/RecognizedCertific" +
            "ateActivateResponse")]
        AlneDex.CertificateValidator.Client.RecognizedCertificateActivateResponseMessage RecognizedCertificateActivate(AlneDex.CertificateValidator.Client.RecognizedCertificateActivateRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/BusinessCertificateCre" +
            "ateXML", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/BusinessCertifica" +
            "teCreateXMLResponse")]
        AlneDex.CertificateValidator.Client.BusinessCertificateCreateXMLResponseMessage BusinessCertificateCreateXML(AlneDex.CertificateValidator.Client.BusinessCertificateCreateXMLRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/RecognizedCertificateSe" +
            "archQuery", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/RecognizedCertificate" +
            "SearchQueryResponse")]
        AlneDex.CertificateValidator.Client.RecognizedCertificateSearchQueryResponseMessage RecognizedCertificateSearchQuery(AlneDex.CertificateValidator.Client.RecognizedCertificateSearchQueryRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/BusinessCertificateCre" +
            "ate", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/BusinessCertifica" +
            "teCreateResponse")]
        AlneDex.CertificateValidator.Client.BusinessCertificateCreateResponseMessage BusinessCertificateCreate(AlneDex.CertificateValidator.Client.BusinessCertificateCreateRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/RecognizedCertificateDe" +
            "activate", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/RecognizedCertificat" +
            "eDeactivateResponse")]
        AlneDex.CertificateValidator.Client.RecognizedCertificateDeactivateResponseMessage RecognizedCertificateDeactivate(AlneDex.CertificateValidator.Client.RecognizedCertificateDeactivateRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/EldeDexLoggingSearch" +
            "", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/EldeDexLoggingSearchResp" +
            "onse")]
        AlneDex.CertificateValidator.Client.EldeDexLoggingSearchResponseMessage EldeDexLoggingSearch(AlneDex.CertificateValidator.Client.EldeDexLoggingSearchRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/InitRecognizedCertifica" +
            "teGenericDataEditModel", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/InitRecognizedC" +
            "ertificateGenericDataEditModelResponse")]
        AlneDex.CertificateValidator.Client.InitRecognizedCertificateGenericDataEditModelResponseMessage InitRecognizedCertificateGenericDataEditModel(AlneDex.CertificateValidator.Client.InitRecognizedCertificateGenericDataEditModelRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/InitEldeDexManagementMo" +
            "del", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/InitEldeDexManageme" +
            "ntModelResponse")]
        AlneDex.CertificateValidator.Client.InitEldeDexManagementModelResponseMessage InitEldeDexManagementModel(AlneDex.CertificateValidator.Client.InitEldeDexManagementModelRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/GetCertificateInitData" +
            "", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/GetCertificateInitData" +
            "Response")]
        AlneDex.CertificateValidator.Client.GetCertificateInitDataResponseMessage GetCertificateInitData(AlneDex.CertificateValidator.Client.GetCertificateInitDataRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/InitRecognizedCertifica" +
            "teDataRulesEditModel", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/InitRecognizedC" +
            "ertificateDataRulesEditModelResponse")]
        AlneDex.CertificateValidator.Client.InitRecognizedCertificateDataRulesEditModelResponseMessage InitRecognizedCertificateDataRulesEditModel(AlneDex.CertificateValidator.Client.InitRecognizedCertificateDataRulesEditModelRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/SubmitRecognizedCertif" +
            "icateXML", ReplyAction="http://www.alnedex.pt/community/Certificatekb/ICertificatekbService/SubmitRecogniz" +
            "edCertificateXMLResponse")]
        AlneDex.CertificateValidator.Client.SubmitRecognizedCertificateXMLResponseMessage SubmitRecognizedCertificateXML(AlneDex.CertificateValidator.Client.SubmitRecognizedCertificateXMLRequestMessage request);
    }
}
