namespace AlneDex.PaymentGateway.Client {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitAccountDetailModelRequestMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InitAccountDetailModelRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public System.Nullable<long> AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public RequestMessageInfo Info;
        
        public InitAccountDetailModelRequestMessage() {
        }
        
        public InitAccountDetailModelRequestMessage(System.Nullable<long> AccountId, RequestMessageInfo Info) {
            this.AccountId = AccountId;
            this.Info = Info;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitAccountDetailModelResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InitAccountDetailModelResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public Account Account;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public System.Nullable<bool> Company;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=2)]
        public System.Nullable<bool> Consortium;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=3)]
        public CompanyRef[] PartyCompanys;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=4)]
        public MBUserData[] PayMBUserData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=5)]
        public PaymentMethod PaymentMethodInDetail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=6)]
        public PaymentMethod[] RelatedPaymentMethodList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=7)]
        public System.Nullable<bool> ShowPayFieldSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=8)]
        public System.Nullable<bool> ShowPayMB;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=9)]
        public System.Nullable<bool> ShowPayPayPal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=10)]
        public System.Nullable<bool> ShowPayVisa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=11)]
        public System.Nullable<bool> ShowReceiveFieldSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=12)]
        public System.Nullable<bool> User;
        
        public InitAccountDetailModelResponseMessage() {
        }
        
        public InitAccountDetailModelResponseMessage(Account Account, System.Nullable<bool> Company, System.Nullable<bool> Consortium, CompanyRef[] PartyCompanys, MBUserData[] PayMBUserData, PaymentMethod PaymentMethodInDetail, PaymentMethod[] RelatedPaymentMethodList, System.Nullable<bool> ShowPayFieldSet, System.Nullable<bool> ShowPayMB, System.Nullable<bool> ShowPayPayPal, System.Nullable<bool> ShowPayVisa, System.Nullable<bool> ShowReceiveFieldSet, System.Nullable<bool> User) {
            this.Account = Account;
            this.Company = Company;
            this.Consortium = Consortium;
            this.PartyCompanys = PartyCompanys;
            this.PayMBUserData = PayMBUserData;
            this.PaymentMethodInDetail = PaymentMethodInDetail;
            this.RelatedPaymentMethodList = RelatedPaymentMethodList;
            this.ShowPayFieldSet = ShowPayFieldSet;
            this.ShowPayMB = ShowPayMB;
            this.ShowPayPayPal = ShowPayPayPal;
            this.ShowPayVisa = ShowPayVisa;
            this.ShowReceiveFieldSet = ShowReceiveFieldSet;
            this.User = User;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDAccountRequestMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CUDAccountRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public AccountCreate[] EntitiesToCreate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public long[] EntitiesToDelete;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=2)]
        public AccountUpdate[] EntitiesToUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=3)]
        public RequestMessageInfo Info;
        
        public CUDAccountRequestMessage() {
        }
        
        public CUDAccountRequestMessage(AccountCreate[] EntitiesToCreate, long[] EntitiesToDelete, AccountUpdate[] EntitiesToUpdate, RequestMessageInfo Info) {
            this.EntitiesToCreate = EntitiesToCreate;
            this.EntitiesToDelete = EntitiesToDelete;
            this.EntitiesToUpdate = EntitiesToUpdate;
            this.Info = Info;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDAccountResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CUDAccountResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public Account[] CreatedEntities;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public Account[] UpdatedEntities;
        
        public CUDAccountResponseMessage() {
        }
        
        public CUDAccountResponseMessage(Account[] CreatedEntities, Account[] UpdatedEntities) {
            this.CreatedEntities = CreatedEntities;
            this.UpdatedEntities = UpdatedEntities;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAccountForCompanyGroupRequestMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CreateAccountForCompanyGroupRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public string AccountName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public string[] CompaniesCountryCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=2)]
        public string[] CompaniesName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=3)]
        public string[] CompaniesVAT;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=4)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=5)]
        public string Origin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=6)]
        public string PartyName;
        
        public CreateAccountForCompanyGroupRequestMessage() {
        }
        
        public CreateAccountForCompanyGroupRequestMessage(string AccountName, string[] CompaniesCountryCode, string[] CompaniesName, string[] CompaniesVAT, RequestMessageInfo Info, string Origin, string PartyName) {
            this.AccountName = AccountName;
            this.CompaniesCountryCode = CompaniesCountryCode;
            this.CompaniesName = CompaniesName;
            this.CompaniesVAT = CompaniesVAT;
            this.Info = Info;
            this.Origin = Origin;
            this.PartyName = PartyName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAccountForCompanyGroupResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CreateAccountForCompanyGroupResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public string AccountRef;
        
        public CreateAccountForCompanyGroupResponseMessage() {
        }
        
        public CreateAccountForCompanyGroupResponseMessage(string AccountRef) {
            this.AccountRef = AccountRef;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckMBStatusRequestMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CheckMBStatusRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public string PayNoteReference;
        
        public CheckMBStatusRequestMessage() {
        }
        
        public CheckMBStatusRequestMessage(RequestMessageInfo Info, string PayNoteReference) {
            this.Info = Info;
            this.PayNoteReference = PayNoteReference;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckMBStatusResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CheckMBStatusResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public bool isPayed;
        
        public CheckMBStatusResponseMessage() {
        }
        
        public CheckMBStatusResponseMessage(bool isPayed) {
            this.isPayed = isPayed;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccountByReferenceRequestMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetAccountByReferenceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public GetAccountByReferenceQueryParameters QueryParameters;
        
        public GetAccountByReferenceRequestMessage() {
        }
        
        public GetAccountByReferenceRequestMessage(RequestMessageInfo Info, GetAccountByReferenceQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccountByReferenceResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetAccountByReferenceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public Account[] QueryResult;
        
        public GetAccountByReferenceResponseMessage() {
        }
        
        public GetAccountByReferenceResponseMessage(Account[] QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitPaymentNotesBulkActionModelRequestMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InitPaymentNotesBulkActionModelRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public PaymentNoteSearchQueryParameters InitialSearchParameters;
        
        public InitPaymentNotesBulkActionModelRequestMessage() {
        }
        
        public InitPaymentNotesBulkActionModelRequestMessage(RequestMessageInfo Info, PaymentNoteSearchQueryParameters InitialSearchParameters) {
            this.Info = Info;
            this.InitialSearchParameters = InitialSearchParameters;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitPaymentNotesBulkActionModelResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InitPaymentNotesBulkActionModelResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public System.Nullable<bool> DisplayAdvancedParams;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public System.Nullable<int> EndIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=2)]
        public PaymentNoteSearchQueryResultSet[] MatchingResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=3)]
        public System.Nullable<int> PageNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=4)]
        public PaymentNoteStatusDataContract[] PaymentNoteStatusList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=5)]
        public long[] PaymentNotesSelected;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=6)]
        public PaymentNoteSearchQueryParameters SearchCriteria;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=7)]
        public System.Nullable<int> StartIndex;
        
        public InitPaymentNotesBulkActionModelResponseMessage() {
        }
        
        public InitPaymentNotesBulkActionModelResponseMessage(System.Nullable<bool> DisplayAdvancedParams, System.Nullable<int> EndIndex, PaymentNoteSearchQueryResultSet[] MatchingResult, System.Nullable<int> PageNumber, PaymentNoteStatusDataContract[] PaymentNoteStatusList, long[] PaymentNotesSelected, PaymentNoteSearchQueryParameters SearchCriteria, System.Nullable<int> StartIndex) {
            this.DisplayAdvancedParams = DisplayAdvancedParams;
            this.EndIndex = EndIndex;
            this.MatchingResult = MatchingResult;
            this.PageNumber = PageNumber;
            this.PaymentNoteStatusList = PaymentNoteStatusList;
            this.PaymentNotesSelected = PaymentNotesSelected;
            this.SearchCriteria = SearchCriteria;
            this.StartIndex = StartIndex;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AccountGetByIdRequestMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AccountGetByIdRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public System.Nullable<bool> GetAuditFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public long Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=2)]
        public RequestMessageInfo Info;
        
        public AccountGetByIdRequestMessage() {
        }
        
        public AccountGetByIdRequestMessage(System.Nullable<bool> GetAuditFields, long Id, RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Id = Id;
            this.Info = Info;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AccountGetByIdResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AccountGetByIdResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public Account QueryResult;
        
        public AccountGetByIdResponseMessage() {
        }
        
        public AccountGetByIdResponseMessage(Account QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AccountGetAllRequestMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AccountGetAllRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public System.Nullable<bool> GetAuditFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public RequestMessageInfo Info;
        
        public AccountGetAllRequestMessage() {
        }
        
        public AccountGetAllRequestMessage(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AccountGetAllResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AccountGetAllResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public Account[] QueryResult;
        
        public AccountGetAllResponseMessage() {
        }
        
        public AccountGetAllResponseMessage(Account[] QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAccountForCompanyRequestMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CreateAccountForCompanyRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public string AccountName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public string CompanyCountryCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=2)]
        public string CompanyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=3)]
        public string CompanyVAT;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=4)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=5)]
        public string Origin;
        
        public CreateAccountForCompanyRequestMessage() {
        }
        
        public CreateAccountForCompanyRequestMessage(string AccountName, string CompanyCountryCode, string CompanyName, string CompanyVAT, RequestMessageInfo Info, string Origin) {
            this.AccountName = AccountName;
            this.CompanyCountryCode = CompanyCountryCode;
            this.CompanyName = CompanyName;
            this.CompanyVAT = CompanyVAT;
            this.Info = Info;
            this.Origin = Origin;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAccountForCompanyResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CreateAccountForCompanyResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public string AccountRef;
        
        public CreateAccountForCompanyResponseMessage() {
        }
        
        public CreateAccountForCompanyResponseMessage(string AccountRef) {
            this.AccountRef = AccountRef;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChannelSearchRequestMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ChannelSearchRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public ChannelSearchQueryParameters QueryParameters;
        
        public ChannelSearchRequestMessage() {
        }
        
        public ChannelSearchRequestMessage(RequestMessageInfo Info, ChannelSearchQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChannelSearchResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ChannelSearchResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public ChannelSearchQueryResultSet[] QueryResult;
        
        public ChannelSearchResponseMessage() {
        }
        
        public ChannelSearchResponseMessage(ChannelSearchQueryResultSet[] QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PaymentNoteSearchRequestMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PaymentNoteSearchRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public PaymentNoteSearchQueryParameters QueryParameters;
        
        public PaymentNoteSearchRequestMessage() {
        }
        
        public PaymentNoteSearchRequestMessage(RequestMessageInfo Info, PaymentNoteSearchQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PaymentNoteSearchResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PaymentNoteSearchResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public PaymentNoteSearchQueryResultSet[] QueryResult;
        
        public PaymentNoteSearchResponseMessage() {
        }
        
        public PaymentNoteSearchResponseMessage(PaymentNoteSearchQueryResultSet[] QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitChannelsBulkActionModelRequestMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InitChannelsBulkActionModelRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public ChannelSearchQueryParameters InitialSearchParameters;
        
        public InitChannelsBulkActionModelRequestMessage() {
        }
        
        public InitChannelsBulkActionModelRequestMessage(RequestMessageInfo Info, ChannelSearchQueryParameters InitialSearchParameters) {
            this.Info = Info;
            this.InitialSearchParameters = InitialSearchParameters;
        }
    }
}
