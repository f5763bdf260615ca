namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System;
    using System.ServiceModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PublishNegotiationRoundNoticeRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class PublishNegotiationRoundNoticeRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.AuctionDescription AuctionDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public string NegotiationRequestDocUniqueName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public AlneDex.Community.Tendering.Client.NegotiationRoundNotice NegotiationRoundNotice;
        
        public PublishNegotiationRoundNoticeRequestMessage() {
        }
        
        public PublishNegotiationRoundNoticeRequestMessage(AlneDex.Community.Tendering.Client.AuctionDescription AuctionDescription, AlneDex.Community.Tendering.Client.RequestMessageInfo Info, string NegotiationRequestDocUniqueName, AlneDex.Community.Tendering.Client.NegotiationRoundNotice NegotiationRoundNotice) {
            this.AuctionDescription = AuctionDescription;
            this.Info = Info;
            this.NegotiationRequestDocUniqueName = NegotiationRequestDocUniqueName;
            this.NegotiationRoundNotice = NegotiationRoundNotice;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PublishNegotiationRoundNoticeResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class PublishNegotiationRoundNoticeResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public bool Success;
        
        public PublishNegotiationRoundNoticeResponseMessage() {
        }
        
        public PublishNegotiationRoundNoticeResponseMessage(bool Success) {
            this.Success = Success;
        }
    }

   
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticeByPPIRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class ContractNoticeByPPIRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public System.Nullable<bool> GetAuditFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public string PPIUniqueIdentifier;
        
        public ContractNoticeByPPIRequestMessage() {
        }
        
        public ContractNoticeByPPIRequestMessage(System.Nullable<bool> GetAuditFields, AlneDex.Community.Tendering.Client.RequestMessageInfo Info, string PPIUniqueIdentifier) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
            this.PPIUniqueIdentifier = PPIUniqueIdentifier;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticeByPPIResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class ContractNoticeByPPIResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.ContractNotice QueryResult;
        
        public ContractNoticeByPPIResponseMessage() {
        }
        
        public ContractNoticeByPPIResponseMessage(AlneDex.Community.Tendering.Client.ContractNotice QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDAuctionRoundRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class CUDAuctionRoundRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundCreatey9LbUzzX EntitiesToCreate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOflong EntitiesToDelete;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundUpdatey9LbUzzX EntitiesToUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        public CUDAuctionRoundRequestMessage() {
        }
        
        public CUDAuctionRoundRequestMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundCreatey9LbUzzX EntitiesToCreate, AlneDex.Community.Tendering.Client.CustomListDataContractOflong EntitiesToDelete, AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundUpdatey9LbUzzX EntitiesToUpdate, AlneDex.Community.Tendering.Client.RequestMessageInfo Info) {
            this.EntitiesToCreate = EntitiesToCreate;
            this.EntitiesToDelete = EntitiesToDelete;
            this.EntitiesToUpdate = EntitiesToUpdate;
            this.Info = Info;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDAuctionRoundResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class CUDAuctionRoundResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundy9LbUzzX CreatedEntities;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundy9LbUzzX UpdatedEntities;
        
        public CUDAuctionRoundResponseMessage() {
        }
        
        public CUDAuctionRoundResponseMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundy9LbUzzX CreatedEntities, AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundy9LbUzzX UpdatedEntities) {
            this.CreatedEntities = CreatedEntities;
            this.UpdatedEntities = UpdatedEntities;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParameters QueryParameters;
        
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage() {
        }
        
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage(AlneDex.Community.Tendering.Client.RequestMessageInfo Info, AlneDex.Community.Tendering.Client.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticeAccessListByCompanyCodeAndContractNoticeResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class ContractNoticeAccessListByCompanyCodeAndContractNoticeResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSety9LbUzzX QueryResult;
        
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeResponseMessage() {
        }
        
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeResponseMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
}
