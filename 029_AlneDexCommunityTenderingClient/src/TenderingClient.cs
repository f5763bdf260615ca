using System;
using System.ServiceModel;
namespace AlneDex.Community.Tendering.Client
{
    public class TenderingClient
    {
		/// <summary>
        ///  Method used add receipts to a Procedure Request
        /// </summary>
        /// <param name="ppiUniqueIdentifier">PPI Unique Identifier</param>
        /// <param name="procedureRequestUniqueIdentifier">Procedure Request Unique Identifier</param>
        /// <param name="receipt">Receipt to add</param>
        /// <param name="application">Used by logging. Identifies which application was used to perform the operation</param>
        /// <param name="currentCompanyCode">Used by logging. Identifies the currente CompanyCode.</param>
        /// <param name="currentUsercode">Used by logging. Identifies the currente UserCode.</param>
        /// <returns>Indicates the operation result</returns>
        public static bool AddMessageReceipt(string ppiUniqueIdentifier, string procedureRequestUniqueIdentifier, FenlalioReceipt receipt, ApplicationNamesEnum application, string currentCompanyCode, string currentUsercode)
        {
            bool response  = false;
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                RequestMessageInfo additionalInfo = new RequestMessageInfo();
                //information used in logging mechanism
                additionalInfo.ApplicationName = application;
                additionalInfo.CompanyCode = currentCompanyCode;
                additionalInfo.UserCode = currentUsercode;
                response = proxy.AddMessageReceipt(additionalInfo, ppiUniqueIdentifier, procedureRequestUniqueIdentifier, receipt);
            }
            return response;
        }

    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   acceptedbidsformatdatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AcceptedBidsFormatDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum AcceptedBidsFormatDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Platform = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paper = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Both = 2,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   applicationnamesenum
	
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
        Communication = 9,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PTExternalIntegration = 10,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FenlalioMigration = 11,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReferenceData = 12,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EvaluationManagement = 13,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManagementConsole = 14,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GlobalSearch = 15,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommonConfiguration = 16,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommonLibrary = 17,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Community = 18,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Translator = 19,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContractsManagement = 20,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExternalIntegration = 21,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BI = 22,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Public = 23,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlriTo = 24,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MDAUnitTests = 25,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommonBusiness = 26,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FenlalioTSA = 27,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FenlalioAdvertising = 28,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Portable = 29,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Directory = 30,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BatchInput = 31,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Archive = 32,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EldeDex = 33,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Marketplace = 34,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Guaranting = 35,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnyTester = 36,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   attachmenttypedatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AttachmentTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver")]
    public enum AttachmentTypeDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        File = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvitedParticipant = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BidParticipant = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jury = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bid = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Text = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Space = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Header = 7,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   certificatequalificationtypedatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CertificateQualificationTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Certificatekb")]
    public enum CertificateQualificationTypeDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Qualified = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Representative = 2,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   contractnoticeprivatesearchorderparamdatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticePrivateSearchOrderParamDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public enum ContractNoticePrivateSearchOrderParamDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UniqueIdentifierASC = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UniqueIdentifierDESC = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MarketASC = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MarketDESC = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestOnlinePublishingDateASC = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestOnlinePublishingDateDESC = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DueDateForReceivingRepliesASC = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DueDateForReceivingRepliesDESC = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OpeningRepliesDateASC = 8,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OpeningRepliesDateDESC = 9,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BuyerDossierUniqueIdentifierASC = 10,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BuyerDossierUniqueIdentifierDESC = 11,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestDescriptionASC = 12,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestDescriptionDESC = 13,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestNameASC = 14,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestNameDESC = 15,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestReferenceASC = 16,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestReferenceDESC = 17,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManagingAuthorityCompanyCodeASC = 18,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManagingAuthorityCompanyCodeDESC = 19,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateASC = 20,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateDESC = 21,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProcedureCountryCodeASC = 22,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProcedureCountryCodeDESC = 23,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StarredASC = 24,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StarredDESC = 25,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   contractnoticepublicsearchorderparamdatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticePublicSearchOrderParamDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public enum ContractNoticePublicSearchOrderParamDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UniqueIdentifierASC = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UniqueIdentifierDESC = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateASC = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateDESC = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NameASC = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NameDESC = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        requestnameASC = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        requestnameDESC = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        requestReferenceASC = 8,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        requestReferenceDESC = 9,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CountryTenderCodeASC = 10,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CountryTenderCodeDESC = 11,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestOnlinePublishingDateASC = 12,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestOnlinePublishingDateDESC = 13,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DueDateForReceivingRepliesASC = 14,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DueDateForReceivingRepliesDESC = 15,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BusinessOperationNameASC = 16,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BusinessOperationNameDESC = 17,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   contractnoticesearchorderparamdatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeSearchOrderParamDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public enum ContractNoticeSearchOrderParamDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UniqueIdentifierASC = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UniqueIdentifierDESC = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateASC = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateDESC = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NameASC = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NameDESC = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        requestnameASC = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        requestnameDESC = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        requestReferenceASC = 8,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        requestReferenceDESC = 9,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CountryTenderCodeASC = 10,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CountryTenderCodeDESC = 11,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestOnlinePublishingDateASC = 12,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestOnlinePublishingDateDESC = 13,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DueDateForReceivingRepliesASC = 14,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DueDateForReceivingRepliesDESC = 15,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   contractnoticestatedatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeStateDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public enum ContractNoticeStateDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DoNotUse = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WaitingPublish = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Published = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClosedForReplies = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Awarded = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Canceled = 5,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   contractnoticetypedatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public enum ContractNoticeTypeDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RFB = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RFI = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RFP = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RFQ = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RTP = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RFS = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RFA = 6,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   contractsearchqueryorderparamdatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractSearchQueryOrderParamDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public enum ContractSearchQueryOrderParamDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UniqueIdentifierASC = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UniqueIdentifierDESC = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MarketASC = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MarketDESC = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestOnlinePublishingDateASC = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestOnlinePublishingDateDESC = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DueDateForReceivingRepliesASC = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DueDateForReceivingRepliesDESC = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BuyerDossierUniqueIdentifierASC = 8,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BuyerDossierUniqueIdentifierDESC = 9,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DescriptionASC = 10,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DescriptionDESC = 11,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManagingAuthorityCompanyCodeASC = 12,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManagingAuthorityCompanyCodeDESC = 13,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateASC = 14,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateDESC = 15,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProcedureCountryCodeASC = 16,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProcedureCountryCodeDESC = 17,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StarredASC = 18,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StarredDESC = 19,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   datatypedatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Querybuilder")]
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
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   documentconfidentialitystatusdatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentConfidentialityStatusDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public enum DocumentConfidentialityStatusDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Denied = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Accepted = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsConfidential = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsNotConfidential = 3,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   documentprivacystatedatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentPrivacyStateDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Documents")]
    public enum DocumentPrivacyStateDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PendingPrivacyRequest = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrivacyApproved = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrivacyDenied = 2,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   documentstatedatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentStateDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Documents")]
    public enum DocumentStateDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pending = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Available = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Archived = 2,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   documenttypedatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver")]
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
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   durationtypedatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DurationTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public enum DurationTypeDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Days = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Weeks = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Months = 2,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   eventactiondatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventActionDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum EventActionDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnChange = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnClick = 1,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   extensionmethodenumdatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExtensionMethodEnumDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public enum ExtensionMethodEnumDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Automatic = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manual = 1,
    }
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   filtercontroltypedatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FilterControlTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Querybuilder")]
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
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   filteroperatordatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FilterOperatorDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Querybuilder")]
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
}

namespace AlneDex.Community.Tendering.Client
{
	// Definition of enum   getcontractnoticereceiptsqueryorderparamdatacontract
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContractNoticeReceiptsQueryOrderParamDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public enum GetContractNoticeReceiptsQueryOrderParamDataContract : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreatedDateASC = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreatedDateDESC = 1,
    }
}
