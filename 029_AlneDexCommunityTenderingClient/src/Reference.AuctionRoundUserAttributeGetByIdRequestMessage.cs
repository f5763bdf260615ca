namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.ServiceModel;
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AuctionRoundUserAttributeGetByIdRequestMessage", WrapperNamespace = "http://www.alnedex.pt/community/Tendering", IsWrapped = true)]
    public class AuctionRoundUserAttributeGetByIdRequestMessage {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.alnedex.pt/community/Tendering", Order = 0)]
        public System.Nullable<bool> GetAuditFields;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.alnedex.pt/community/Tendering", Order = 1)]
        public long Id;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.alnedex.pt/community/Tendering", Order = 2)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;

        public AuctionRoundUserAttributeGetByIdRequestMessage() {
        }

        public AuctionRoundUserAttributeGetByIdRequestMessage(System.Nullable<bool> GetAuditFields, long Id, AlneDex.Community.Tendering.Client.RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Id = Id;
            this.Info = Info;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AuctionRoundUserAttributeGetByIdResponseMessage", WrapperNamespace = "http://www.alnedex.pt/community/Tendering", IsWrapped = true)]
    public class AuctionRoundUserAttributeGetByIdResponseMessage {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.alnedex.pt/community/Tendering", Order = 0)]
        public AlneDex.Community.Tendering.Client.AuctionRoundUserAttribute QueryResult;

        public AuctionRoundUserAttributeGetByIdResponseMessage() {
        }

        public AuctionRoundUserAttributeGetByIdResponseMessage(AlneDex.Community.Tendering.Client.AuctionRoundUserAttribute QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAuctionByContractUniqueIdentifierRequestMessage", WrapperNamespace = "http://www.alnedex.pt/community/Tendering", IsWrapped = true)]
    public class GetAuctionByContractUniqueIdentifierRequestMessage {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.alnedex.pt/community/Tendering", Order = 0)]
        public System.Nullable<bool> GetAuditFields;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.alnedex.pt/community/Tendering", Order = 1)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.alnedex.pt/community/Tendering", Order = 2)]
        public string UniqueIdentifier;

        public GetAuctionByContractUniqueIdentifierRequestMessage() {
        }

        public GetAuctionByContractUniqueIdentifierRequestMessage(System.Nullable<bool> GetAuditFields, AlneDex.Community.Tendering.Client.RequestMessageInfo Info, string UniqueIdentifier) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
            this.UniqueIdentifier = UniqueIdentifier;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAuctionByContractUniqueIdentifierResponseMessage", WrapperNamespace = "http://www.alnedex.pt/community/Tendering", IsWrapped = true)]
    public class GetAuctionByContractUniqueIdentifierResponseMessage {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.alnedex.pt/community/Tendering", Order = 0)]
        public AlneDex.Community.Tendering.Client.AuctionDescription QueryResult;

        public GetAuctionByContractUniqueIdentifierResponseMessage() {
        }

        public GetAuctionByContractUniqueIdentifierResponseMessage(AlneDex.Community.Tendering.Client.AuctionDescription QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetContractNoticeReceiptsQueryRequestMessage", WrapperNamespace = "http://www.alnedex.pt/community/Tendering", IsWrapped = true)]
    public class GetContractNoticeReceiptsQueryRequestMessage {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.alnedex.pt/community/Tendering", Order = 0)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.alnedex.pt/community/Tendering", Order = 1)]
        public AlneDex.Community.Tendering.Client.GetContractNoticeReceiptsQueryQueryParameters QueryParameters;

        public GetContractNoticeReceiptsQueryRequestMessage() {
        }

        public GetContractNoticeReceiptsQueryRequestMessage(AlneDex.Community.Tendering.Client.RequestMessageInfo Info, AlneDex.Community.Tendering.Client.GetContractNoticeReceiptsQueryQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetContractNoticeReceiptsQueryResponseMessage", WrapperNamespace = "http://www.alnedex.pt/community/Tendering", IsWrapped = true)]
    public class GetContractNoticeReceiptsQueryResponseMessage {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.alnedex.pt/community/Tendering", Order = 0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfGetContractNoticeReceiptsQueryQueryResultSety9LbUzzX QueryResult;

        public GetContractNoticeReceiptsQueryResponseMessage() {
        }

        public GetContractNoticeReceiptsQueryResponseMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfGetContractNoticeReceiptsQueryQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetContractNoticeFullDataRequestMessage", WrapperNamespace = "http://www.alnedex.pt/community/Tendering", IsWrapped = true)]
    public class GetContractNoticeFullDataRequestMessage {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.alnedex.pt/community/Tendering", Order = 0)]
        public string ContractNoticeUniqueIdentifier;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.alnedex.pt/community/Tendering", Order = 1)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;

        public GetContractNoticeFullDataRequestMessage() {
        }

        public GetContractNoticeFullDataRequestMessage(string ContractNoticeUniqueIdentifier, AlneDex.Community.Tendering.Client.RequestMessageInfo Info) {
            this.ContractNoticeUniqueIdentifier = ContractNoticeUniqueIdentifier;
            this.Info = Info;
        }
    }
}
