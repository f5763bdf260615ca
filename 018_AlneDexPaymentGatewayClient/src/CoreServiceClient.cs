namespace AlneDex.PaymentGateway.Client {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CoreServiceClient : System.ServiceModel.ClientBase<ICoreService>, ICoreService {
        
        public CoreServiceClient() {
        }
        
        public CoreServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CoreServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CoreServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CoreServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.CreateAccountForUserResponseMessage AlneDex.PaymentGateway.Client.ICoreService.CreateAccountForUser(AlneDex.PaymentGateway.Client.CreateAccountForUserRequestMessage request) {
            return base.Channel.CreateAccountForUser(request);
        }
        
        public string CreateAccountForUser(string AccountName, AlneDex.PaymentGateway.Client.RequestMessageInfo Info, string Origin, string UserFullName, string Username) {
            AlneDex.PaymentGateway.Client.CreateAccountForUserRequestMessage inValue = new AlneDex.PaymentGateway.Client.CreateAccountForUserRequestMessage();
            inValue.AccountName = AccountName;
            inValue.Info = Info;
            inValue.Origin = Origin;
            inValue.UserFullName = UserFullName;
            inValue.Username = Username;
            AlneDex.PaymentGateway.Client.CreateAccountForUserResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).CreateAccountForUser(inValue);
            return retVal.AccountRef;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.InitConfigurationManagementModelResponseMessage AlneDex.PaymentGateway.Client.ICoreService.InitConfigurationManagementModel(AlneDex.PaymentGateway.Client.InitConfigurationManagementModelRequestMessage request) {
            return base.Channel.InitConfigurationManagementModel(request);
        }
        
        public System.Nullable<long> InitConfigurationManagementModel(AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.InitConfigurationManagementModelRequestMessage inValue = new AlneDex.PaymentGateway.Client.InitConfigurationManagementModelRequestMessage();
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.InitConfigurationManagementModelResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).InitConfigurationManagementModel(inValue);
            return retVal.Dummy;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.PaymentNoteGetByIdResponseMessage AlneDex.PaymentGateway.Client.ICoreService.PaymentNoteGetById(AlneDex.PaymentGateway.Client.PaymentNoteGetByIdRequestMessage request) {
            return base.Channel.PaymentNoteGetById(request);
        }
        
        public AlneDex.PaymentGateway.Client.PaymentNote PaymentNoteGetById(System.Nullable<bool> GetAuditFields, long Id, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.PaymentNoteGetByIdRequestMessage inValue = new AlneDex.PaymentGateway.Client.PaymentNoteGetByIdRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Id = Id;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.PaymentNoteGetByIdResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).PaymentNoteGetById(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.ChannelGetAllResponseMessage AlneDex.PaymentGateway.Client.ICoreService.ChannelGetAll(AlneDex.PaymentGateway.Client.ChannelGetAllRequestMessage request) {
            return base.Channel.ChannelGetAll(request);
        }
        
        public AlneDex.PaymentGateway.Client.Channel[] ChannelGetAll(System.Nullable<bool> GetAuditFields, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.ChannelGetAllRequestMessage inValue = new AlneDex.PaymentGateway.Client.ChannelGetAllRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.ChannelGetAllResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).ChannelGetAll(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.PaymentNoteCancelResponseMessage AlneDex.PaymentGateway.Client.ICoreService.PaymentNoteCancel(AlneDex.PaymentGateway.Client.PaymentNoteCancelRequestMessage request) {
            return base.Channel.PaymentNoteCancel(request);
        }
        
        public void PaymentNoteCancel(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, long[] PaymentNotesToCancel) {
            AlneDex.PaymentGateway.Client.PaymentNoteCancelRequestMessage inValue = new AlneDex.PaymentGateway.Client.PaymentNoteCancelRequestMessage();
            inValue.Info = Info;
            inValue.PaymentNotesToCancel = PaymentNotesToCancel;
            AlneDex.PaymentGateway.Client.PaymentNoteCancelResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).PaymentNoteCancel(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.CUDPaymentItemResponseMessage AlneDex.PaymentGateway.Client.ICoreService.CUDPaymentItem(AlneDex.PaymentGateway.Client.CUDPaymentItemRequestMessage request) {
            return base.Channel.CUDPaymentItem(request);
        }
        
        public AlneDex.PaymentGateway.Client.PaymentItem[] CUDPaymentItem(AlneDex.PaymentGateway.Client.PaymentItemCreate[] EntitiesToCreate, long[] EntitiesToDelete, AlneDex.PaymentGateway.Client.PaymentItemUpdate[] EntitiesToUpdate, AlneDex.PaymentGateway.Client.RequestMessageInfo Info, out AlneDex.PaymentGateway.Client.PaymentItem[] UpdatedEntities) {
            AlneDex.PaymentGateway.Client.CUDPaymentItemRequestMessage inValue = new AlneDex.PaymentGateway.Client.CUDPaymentItemRequestMessage();
            inValue.EntitiesToCreate = EntitiesToCreate;
            inValue.EntitiesToDelete = EntitiesToDelete;
            inValue.EntitiesToUpdate = EntitiesToUpdate;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.CUDPaymentItemResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).CUDPaymentItem(inValue);
            UpdatedEntities = retVal.UpdatedEntities;
            return retVal.CreatedEntities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.PaymentItemGetAllResponseMessage AlneDex.PaymentGateway.Client.ICoreService.PaymentItemGetAll(AlneDex.PaymentGateway.Client.PaymentItemGetAllRequestMessage request) {
            return base.Channel.PaymentItemGetAll(request);
        }
        
        public AlneDex.PaymentGateway.Client.PaymentItem[] PaymentItemGetAll(System.Nullable<bool> GetAuditFields, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.PaymentItemGetAllRequestMessage inValue = new AlneDex.PaymentGateway.Client.PaymentItemGetAllRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.PaymentItemGetAllResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).PaymentItemGetAll(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.PaymentItemGetByIdResponseMessage AlneDex.PaymentGateway.Client.ICoreService.PaymentItemGetById(AlneDex.PaymentGateway.Client.PaymentItemGetByIdRequestMessage request) {
            return base.Channel.PaymentItemGetById(request);
        }
        
        public AlneDex.PaymentGateway.Client.PaymentItem PaymentItemGetById(System.Nullable<bool> GetAuditFields, long Id, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.PaymentItemGetByIdRequestMessage inValue = new AlneDex.PaymentGateway.Client.PaymentItemGetByIdRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Id = Id;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.PaymentItemGetByIdResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).PaymentItemGetById(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.CreateAccountResponseMessage AlneDex.PaymentGateway.Client.ICoreService.CreateAccount(AlneDex.PaymentGateway.Client.CreateAccountRequestMessage request) {
            return base.Channel.CreateAccount(request);
        }
        
        public void CreateAccount(AlneDex.PaymentGateway.Client.Account Account, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.CreateAccountRequestMessage inValue = new AlneDex.PaymentGateway.Client.CreateAccountRequestMessage();
            inValue.Account = Account;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.CreateAccountResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).CreateAccount(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.PaymentNoteGetAllResponseMessage AlneDex.PaymentGateway.Client.ICoreService.PaymentNoteGetAll(AlneDex.PaymentGateway.Client.PaymentNoteGetAllRequestMessage request) {
            return base.Channel.PaymentNoteGetAll(request);
        }
        
        public AlneDex.PaymentGateway.Client.PaymentNote[] PaymentNoteGetAll(System.Nullable<bool> GetAuditFields, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.PaymentNoteGetAllRequestMessage inValue = new AlneDex.PaymentGateway.Client.PaymentNoteGetAllRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.PaymentNoteGetAllResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).PaymentNoteGetAll(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.InitPaymentNoteDetailModelResponseMessage AlneDex.PaymentGateway.Client.ICoreService.InitPaymentNoteDetailModel(AlneDex.PaymentGateway.Client.InitPaymentNoteDetailModelRequestMessage request) {
            return base.Channel.InitPaymentNoteDetailModel(request);
        }
        
        public AlneDex.PaymentGateway.Client.MBUserData InitPaymentNoteDetailModel(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, System.Nullable<long> PaymentNoteId, out AlneDex.PaymentGateway.Client.Account PayingAccount, out System.Nullable<AlneDex.PaymentGateway.Client.PaymentChannelsDataContract> PaymentChannel, out string PaymentMethods, out System.Nullable<bool> PaymentNotAutomatic, out AlneDex.PaymentGateway.Client.PaymentNote PaymentNote, out AlneDex.PaymentGateway.Client.Account ReceiverAccount, out System.Nullable<bool> ShowPayDetail, out System.Nullable<bool> UsedMBPayment) {
            AlneDex.PaymentGateway.Client.InitPaymentNoteDetailModelRequestMessage inValue = new AlneDex.PaymentGateway.Client.InitPaymentNoteDetailModelRequestMessage();
            inValue.Info = Info;
            inValue.PaymentNoteId = PaymentNoteId;
            AlneDex.PaymentGateway.Client.InitPaymentNoteDetailModelResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).InitPaymentNoteDetailModel(inValue);
            PayingAccount = retVal.PayingAccount;
            PaymentChannel = retVal.PaymentChannel;
            PaymentMethods = retVal.PaymentMethods;
            PaymentNotAutomatic = retVal.PaymentNotAutomatic;
            PaymentNote = retVal.PaymentNote;
            ReceiverAccount = retVal.ReceiverAccount;
            ShowPayDetail = retVal.ShowPayDetail;
            UsedMBPayment = retVal.UsedMBPayment;
            return retVal.MBData;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.InitChannelManagementModelResponseMessage AlneDex.PaymentGateway.Client.ICoreService.InitChannelManagementModel(AlneDex.PaymentGateway.Client.InitChannelManagementModelRequestMessage request) {
            return base.Channel.InitChannelManagementModel(request);
        }
        
        public System.Nullable<int> InitChannelManagementModel(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, AlneDex.PaymentGateway.Client.ChannelSearchQueryParameters InitialSearchParameters, string PerspectiveName, out System.Nullable<bool> DisplayAdvancedParams, out System.Nullable<int> EndIndex, out AlneDex.PaymentGateway.Client.ChannelSearchQueryResultSet[] MatchingResult, out System.Nullable<int> PageNumber, out AlneDex.PaymentGateway.Client.PaymentChannelsDataContract[] PaymentChannelsList, out AlneDex.PaymentGateway.Client.ChannelSearchQueryParameters SearchCriteria, out System.Nullable<int> StartIndex) {
            AlneDex.PaymentGateway.Client.InitChannelManagementModelRequestMessage inValue = new AlneDex.PaymentGateway.Client.InitChannelManagementModelRequestMessage();
            inValue.Info = Info;
            inValue.InitialSearchParameters = InitialSearchParameters;
            inValue.PerspectiveName = PerspectiveName;
            AlneDex.PaymentGateway.Client.InitChannelManagementModelResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).InitChannelManagementModel(inValue);
            DisplayAdvancedParams = retVal.DisplayAdvancedParams;
            EndIndex = retVal.EndIndex;
            MatchingResult = retVal.MatchingResult;
            PageNumber = retVal.PageNumber;
            PaymentChannelsList = retVal.PaymentChannelsList;
            SearchCriteria = retVal.SearchCriteria;
            StartIndex = retVal.StartIndex;
            return retVal.CurrentPagingStyle;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.PaymentNotesPaymentDoneResponseMessage AlneDex.PaymentGateway.Client.ICoreService.PaymentNotesPaymentDone(AlneDex.PaymentGateway.Client.PaymentNotesPaymentDoneRequestMessage request) {
            return base.Channel.PaymentNotesPaymentDone(request);
        }
        
        public void PaymentNotesPaymentDone(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, long[] PaymentNoteToPaymentDone) {
            AlneDex.PaymentGateway.Client.PaymentNotesPaymentDoneRequestMessage inValue = new AlneDex.PaymentGateway.Client.PaymentNotesPaymentDoneRequestMessage();
            inValue.Info = Info;
            inValue.PaymentNoteToPaymentDone = PaymentNoteToPaymentDone;
            AlneDex.PaymentGateway.Client.PaymentNotesPaymentDoneResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).PaymentNotesPaymentDone(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.CUDChannelResponseMessage AlneDex.PaymentGateway.Client.ICoreService.CUDChannel(AlneDex.PaymentGateway.Client.CUDChannelRequestMessage request) {
            return base.Channel.CUDChannel(request);
        }
        
        public AlneDex.PaymentGateway.Client.Channel[] CUDChannel(AlneDex.PaymentGateway.Client.ChannelCreate[] EntitiesToCreate, long[] EntitiesToDelete, AlneDex.PaymentGateway.Client.ChannelUpdate[] EntitiesToUpdate, AlneDex.PaymentGateway.Client.RequestMessageInfo Info, out AlneDex.PaymentGateway.Client.Channel[] UpdatedEntities) {
            AlneDex.PaymentGateway.Client.CUDChannelRequestMessage inValue = new AlneDex.PaymentGateway.Client.CUDChannelRequestMessage();
            inValue.EntitiesToCreate = EntitiesToCreate;
            inValue.EntitiesToDelete = EntitiesToDelete;
            inValue.EntitiesToUpdate = EntitiesToUpdate;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.CUDChannelResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).CUDChannel(inValue);
            UpdatedEntities = retVal.UpdatedEntities;
            return retVal.CreatedEntities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.GetPaymentNoteByReferenceResponseMessage AlneDex.PaymentGateway.Client.ICoreService.GetPaymentNoteByReference(AlneDex.PaymentGateway.Client.GetPaymentNoteByReferenceRequestMessage request) {
            return base.Channel.GetPaymentNoteByReference(request);
        }
        
        public AlneDex.PaymentGateway.Client.PaymentNote[] GetPaymentNoteByReference(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, AlneDex.PaymentGateway.Client.GetPaymentNoteByReferenceQueryParameters QueryParameters) {
            AlneDex.PaymentGateway.Client.GetPaymentNoteByReferenceRequestMessage inValue = new AlneDex.PaymentGateway.Client.GetPaymentNoteByReferenceRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            AlneDex.PaymentGateway.Client.GetPaymentNoteByReferenceResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).GetPaymentNoteByReference(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.AddReceivingDataForBankTransferResponseMessage AlneDex.PaymentGateway.Client.ICoreService.AddReceivingDataForBankTransfer(AlneDex.PaymentGateway.Client.AddReceivingDataForBankTransferRequestMessage request) {
            return base.Channel.AddReceivingDataForBankTransfer(request);
        }
        
        public bool AddReceivingDataForBankTransfer(string AccountRef, string IBAN, AlneDex.PaymentGateway.Client.RequestMessageInfo Info, string NIB) {
            AlneDex.PaymentGateway.Client.AddReceivingDataForBankTransferRequestMessage inValue = new AlneDex.PaymentGateway.Client.AddReceivingDataForBankTransferRequestMessage();
            inValue.AccountRef = AccountRef;
            inValue.IBAN = IBAN;
            inValue.Info = Info;
            inValue.NIB = NIB;
            AlneDex.PaymentGateway.Client.AddReceivingDataForBankTransferResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).AddReceivingDataForBankTransfer(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.InitAccountEditModelResponseMessage AlneDex.PaymentGateway.Client.ICoreService.InitAccountEditModel(AlneDex.PaymentGateway.Client.InitAccountEditModelRequestMessage request) {
            return base.Channel.InitAccountEditModel(request);
        }
        
        public AlneDex.PaymentGateway.Client.Account InitAccountEditModel(System.Nullable<long> AccountId, AlneDex.PaymentGateway.Client.RequestMessageInfo Info, out System.Nullable<bool> Both, out System.Nullable<bool> Company, out AlneDex.PaymentGateway.Client.CompanyRef[] CompanySearchList, out System.Nullable<bool> Consortium, out AlneDex.PaymentGateway.Client.PaymentChannelsDataContract[] ListSelectedPayment, out AlneDex.PaymentGateway.Client.CompanyRef[] PartyCompanys, out AlneDex.PaymentGateway.Client.MBUserData[] PayMBUserData, out System.Nullable<bool> Payment, out AlneDex.PaymentGateway.Client.PaymentMethod PaymentMethodInEdit, out System.Nullable<bool> Receive, out AlneDex.PaymentGateway.Client.PaymentMethod[] RelatedPaymentMethodList, out string SearchCompanyCode, out string SearchCompanyName, out string SearchCompanyVAT, out AlneDex.PaymentGateway.Client.PaymentChannelsDataContract[] SelectedPaymentTypes, out System.Nullable<bool> ShowPayMB, out System.Nullable<bool> ShowPayPayPal, out System.Nullable<bool> ShowPayVisa, out System.Nullable<bool> ShowRef, out System.Nullable<bool> User) {
            AlneDex.PaymentGateway.Client.InitAccountEditModelRequestMessage inValue = new AlneDex.PaymentGateway.Client.InitAccountEditModelRequestMessage();
            inValue.AccountId = AccountId;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.InitAccountEditModelResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).InitAccountEditModel(inValue);
            Both = retVal.Both;
            Company = retVal.Company;
            CompanySearchList = retVal.CompanySearchList;
            Consortium = retVal.Consortium;
            ListSelectedPayment = retVal.ListSelectedPayment;
            PartyCompanys = retVal.PartyCompanys;
            PayMBUserData = retVal.PayMBUserData;
            Payment = retVal.Payment;
            PaymentMethodInEdit = retVal.PaymentMethodInEdit;
            Receive = retVal.Receive;
            RelatedPaymentMethodList = retVal.RelatedPaymentMethodList;
            SearchCompanyCode = retVal.SearchCompanyCode;
            SearchCompanyName = retVal.SearchCompanyName;
            SearchCompanyVAT = retVal.SearchCompanyVAT;
            SelectedPaymentTypes = retVal.SelectedPaymentTypes;
            ShowPayMB = retVal.ShowPayMB;
            ShowPayPayPal = retVal.ShowPayPayPal;
            ShowPayVisa = retVal.ShowPayVisa;
            ShowRef = retVal.ShowRef;
            User = retVal.User;
            return retVal.Account;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.ChannelGetByIdResponseMessage AlneDex.PaymentGateway.Client.ICoreService.ChannelGetById(AlneDex.PaymentGateway.Client.ChannelGetByIdRequestMessage request) {
            return base.Channel.ChannelGetById(request);
        }
        
        public AlneDex.PaymentGateway.Client.Channel ChannelGetById(System.Nullable<bool> GetAuditFields, long Id, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.ChannelGetByIdRequestMessage inValue = new AlneDex.PaymentGateway.Client.ChannelGetByIdRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Id = Id;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.ChannelGetByIdResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).ChannelGetById(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.AddReceivingDataForCashResponseMessage AlneDex.PaymentGateway.Client.ICoreService.AddReceivingDataForCash(AlneDex.PaymentGateway.Client.AddReceivingDataForCashRequestMessage request) {
            return base.Channel.AddReceivingDataForCash(request);
        }
        
        public bool AddReceivingDataForCash(string AccountRef, string Address, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.AddReceivingDataForCashRequestMessage inValue = new AlneDex.PaymentGateway.Client.AddReceivingDataForCashRequestMessage();
            inValue.AccountRef = AccountRef;
            inValue.Address = Address;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.AddReceivingDataForCashResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).AddReceivingDataForCash(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.InitPaymentModelResponseMessage AlneDex.PaymentGateway.Client.ICoreService.InitPaymentModel(AlneDex.PaymentGateway.Client.InitPaymentModelRequestMessage request) {
            return base.Channel.InitPaymentModel(request);
        }
        
        public string InitPaymentModel(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, out string Ammount, out System.Nullable<int> CExpiryMonth, out System.Nullable<int> CExpiryYear, out string CName, out string CNumber, out string CSecurityCode, out string CompanyCountry, out string CompanyName, out string CompanyVat, out string Email, out string IBAN, out System.Nullable<bool> IsCancelled, out System.Nullable<bool> IsPayed, out string LimitDate, out string MBEntity, out string MBReference, out string NIB, out System.Nullable<System.DateTime> PayedDate, out string PaymentCurrency, out System.Nullable<AlneDex.PaymentGateway.Client.PaymentChannelsDataContract> PaymentMethod, out AlneDex.PaymentGateway.Client.PaymentChannelsDataContract[] PaymentMethods, out AlneDex.PaymentGateway.Client.PaymentNote PaymentNote, out string Reference, out System.Nullable<bool> RememberDetails) {
            AlneDex.PaymentGateway.Client.InitPaymentModelRequestMessage inValue = new AlneDex.PaymentGateway.Client.InitPaymentModelRequestMessage();
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.InitPaymentModelResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).InitPaymentModel(inValue);
            Ammount = retVal.Ammount;
            CExpiryMonth = retVal.CExpiryMonth;
            CExpiryYear = retVal.CExpiryYear;
            CName = retVal.CName;
            CNumber = retVal.CNumber;
            CSecurityCode = retVal.CSecurityCode;
            CompanyCountry = retVal.CompanyCountry;
            CompanyName = retVal.CompanyName;
            CompanyVat = retVal.CompanyVat;
            Email = retVal.Email;
            IBAN = retVal.IBAN;
            IsCancelled = retVal.IsCancelled;
            IsPayed = retVal.IsPayed;
            LimitDate = retVal.LimitDate;
            MBEntity = retVal.MBEntity;
            MBReference = retVal.MBReference;
            NIB = retVal.NIB;
            PayedDate = retVal.PayedDate;
            PaymentCurrency = retVal.PaymentCurrency;
            PaymentMethod = retVal.PaymentMethod;
            PaymentMethods = retVal.PaymentMethods;
            PaymentNote = retVal.PaymentNote;
            Reference = retVal.Reference;
            RememberDetails = retVal.RememberDetails;
            return retVal.Address;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.AccountDeactivateResponseMessage AlneDex.PaymentGateway.Client.ICoreService.AccountDeactivate(AlneDex.PaymentGateway.Client.AccountDeactivateRequestMessage request) {
            return base.Channel.AccountDeactivate(request);
        }
        
        public void AccountDeactivate(long[] AccountsToDeactivate, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.AccountDeactivateRequestMessage inValue = new AlneDex.PaymentGateway.Client.AccountDeactivateRequestMessage();
            inValue.AccountsToDeactivate = AccountsToDeactivate;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.AccountDeactivateResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).AccountDeactivate(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.AccountActivateResponseMessage AlneDex.PaymentGateway.Client.ICoreService.AccountActivate(AlneDex.PaymentGateway.Client.AccountActivateRequestMessage request) {
            return base.Channel.AccountActivate(request);
        }
        
        public void AccountActivate(long[] AccountsToActivate, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.AccountActivateRequestMessage inValue = new AlneDex.PaymentGateway.Client.AccountActivateRequestMessage();
            inValue.AccountsToActivate = AccountsToActivate;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.AccountActivateResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).AccountActivate(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.CreatePaymentNoteResponseMessage AlneDex.PaymentGateway.Client.ICoreService.CreatePaymentNote(AlneDex.PaymentGateway.Client.CreatePaymentNoteRequestMessage request) {
            return base.Channel.CreatePaymentNote(request);
        }
        
        public string CreatePaymentNote(string CallbackURL, System.DateTime ExpirationDate, AlneDex.PaymentGateway.Client.RequestMessageInfo Info, string IssuerReference, string PayingAccountRef, string ReceiverAccountRef, decimal Value) {
            AlneDex.PaymentGateway.Client.CreatePaymentNoteRequestMessage inValue = new AlneDex.PaymentGateway.Client.CreatePaymentNoteRequestMessage();
            inValue.CallbackURL = CallbackURL;
            inValue.ExpirationDate = ExpirationDate;
            inValue.Info = Info;
            inValue.IssuerReference = IssuerReference;
            inValue.PayingAccountRef = PayingAccountRef;
            inValue.ReceiverAccountRef = ReceiverAccountRef;
            inValue.Value = Value;
            AlneDex.PaymentGateway.Client.CreatePaymentNoteResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).CreatePaymentNote(inValue);
            return retVal.Reference;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.AccountSearchResponseMessage AlneDex.PaymentGateway.Client.ICoreService.AccountSearch(AlneDex.PaymentGateway.Client.AccountSearchRequestMessage request) {
            return base.Channel.AccountSearch(request);
        }
        
        public AlneDex.PaymentGateway.Client.AccountSearchQueryResultSet[] AccountSearch(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, AlneDex.PaymentGateway.Client.AccountSearchQueryParameters QueryParameters) {
            AlneDex.PaymentGateway.Client.AccountSearchRequestMessage inValue = new AlneDex.PaymentGateway.Client.AccountSearchRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            AlneDex.PaymentGateway.Client.AccountSearchResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).AccountSearch(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.InitAccountManagementModelResponseMessage AlneDex.PaymentGateway.Client.ICoreService.InitAccountManagementModel(AlneDex.PaymentGateway.Client.InitAccountManagementModelRequestMessage request) {
            return base.Channel.InitAccountManagementModel(request);
        }
        
        public System.Nullable<int> InitAccountManagementModel(string ControllerScreenCode, AlneDex.PaymentGateway.Client.RequestMessageInfo Info, AlneDex.PaymentGateway.Client.AccountSearchQueryParameters InitialSearchParameters, string LoggedUserCode, string PerpectiveName, out AlneDex.PaymentGateway.Client.QueryResultColumn[] CustomQueryColumns, out AlneDex.PaymentGateway.Client.QueryResultRow[] CustomQueryResult, out System.Nullable<bool> CustomSearchMode, out System.Nullable<bool> DisplayAdvancedParams, out System.Nullable<int> EndIndex, out AlneDex.PaymentGateway.Client.Folder[] ExtraFolders, out AlneDex.PaymentGateway.Client.AccountSearchQueryResultSet[] MatchingResult, out System.Nullable<int> PageNumber, out AlneDex.PaymentGateway.Client.AccountSearchQueryParameters SearchCriteria, out System.Nullable<bool> SearchExecuted, out AlneDex.PaymentGateway.Client.Folder SelectedFolder, out System.Nullable<int> StartIndex) {
            AlneDex.PaymentGateway.Client.InitAccountManagementModelRequestMessage inValue = new AlneDex.PaymentGateway.Client.InitAccountManagementModelRequestMessage();
            inValue.ControllerScreenCode = ControllerScreenCode;
            inValue.Info = Info;
            inValue.InitialSearchParameters = InitialSearchParameters;
            inValue.LoggedUserCode = LoggedUserCode;
            inValue.PerpectiveName = PerpectiveName;
            AlneDex.PaymentGateway.Client.InitAccountManagementModelResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).InitAccountManagementModel(inValue);
            CustomQueryColumns = retVal.CustomQueryColumns;
            CustomQueryResult = retVal.CustomQueryResult;
            CustomSearchMode = retVal.CustomSearchMode;
            DisplayAdvancedParams = retVal.DisplayAdvancedParams;
            EndIndex = retVal.EndIndex;
            ExtraFolders = retVal.ExtraFolders;
            MatchingResult = retVal.MatchingResult;
            PageNumber = retVal.PageNumber;
            SearchCriteria = retVal.SearchCriteria;
            SearchExecuted = retVal.SearchExecuted;
            SelectedFolder = retVal.SelectedFolder;
            StartIndex = retVal.StartIndex;
            return retVal.CurrentPagingStyle;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.GetPaymentNotesFromAccountResponseMessage AlneDex.PaymentGateway.Client.ICoreService.GetPaymentNotesFromAccount(AlneDex.PaymentGateway.Client.GetPaymentNotesFromAccountRequestMessage request) {
            return base.Channel.GetPaymentNotesFromAccount(request);
        }
        
        public AlneDex.PaymentGateway.Client.GetPaymentNotesFromAccountQueryResultSet[] GetPaymentNotesFromAccount(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, AlneDex.PaymentGateway.Client.GetPaymentNotesFromAccountQueryParameters QueryParameters) {
            AlneDex.PaymentGateway.Client.GetPaymentNotesFromAccountRequestMessage inValue = new AlneDex.PaymentGateway.Client.GetPaymentNotesFromAccountRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            AlneDex.PaymentGateway.Client.GetPaymentNotesFromAccountResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).GetPaymentNotesFromAccount(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.InitPaymentNoteManagementModelResponseMessage AlneDex.PaymentGateway.Client.ICoreService.InitPaymentNoteManagementModel(AlneDex.PaymentGateway.Client.InitPaymentNoteManagementModelRequestMessage request) {
            return base.Channel.InitPaymentNoteManagementModel(request);
        }
        
        public System.Nullable<int> InitPaymentNoteManagementModel(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, AlneDex.PaymentGateway.Client.PaymentNoteSearchQueryParameters InitialSearchParameters, string PerspectiveName, out System.Nullable<bool> DisplayAdvancedParams, out System.Nullable<int> EndIndex, out AlneDex.PaymentGateway.Client.PaymentNoteSearchQueryResultSet[] MatchingResult, out System.Nullable<int> PageNumber, out AlneDex.PaymentGateway.Client.PaymentNoteStatusDataContract[] PaymentNoteStatusList, out AlneDex.PaymentGateway.Client.PaymentNoteSearchQueryParameters SearchCriteria, out System.Nullable<int> StartIndex) {
            AlneDex.PaymentGateway.Client.InitPaymentNoteManagementModelRequestMessage inValue = new AlneDex.PaymentGateway.Client.InitPaymentNoteManagementModelRequestMessage();
            inValue.Info = Info;
            inValue.InitialSearchParameters = InitialSearchParameters;
            inValue.PerspectiveName = PerspectiveName;
            AlneDex.PaymentGateway.Client.InitPaymentNoteManagementModelResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).InitPaymentNoteManagementModel(inValue);
            DisplayAdvancedParams = retVal.DisplayAdvancedParams;
            EndIndex = retVal.EndIndex;
            MatchingResult = retVal.MatchingResult;
            PageNumber = retVal.PageNumber;
            PaymentNoteStatusList = retVal.PaymentNoteStatusList;
            SearchCriteria = retVal.SearchCriteria;
            StartIndex = retVal.StartIndex;
            return retVal.CurrentPagingStyle;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.ChannelsActivateResponseMessage AlneDex.PaymentGateway.Client.ICoreService.ChannelsActivate(AlneDex.PaymentGateway.Client.ChannelsActivateRequestMessage request) {
            return base.Channel.ChannelsActivate(request);
        }
        
        public void ChannelsActivate(long[] ChannelsToActivate, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.ChannelsActivateRequestMessage inValue = new AlneDex.PaymentGateway.Client.ChannelsActivateRequestMessage();
            inValue.ChannelsToActivate = ChannelsToActivate;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.ChannelsActivateResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).ChannelsActivate(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.InitAccountBulkActionModelResponseMessage AlneDex.PaymentGateway.Client.ICoreService.InitAccountBulkActionModel(AlneDex.PaymentGateway.Client.InitAccountBulkActionModelRequestMessage request) {
            return base.Channel.InitAccountBulkActionModel(request);
        }
        
        public long[] InitAccountBulkActionModel(string ControllerScreenCode, AlneDex.PaymentGateway.Client.RequestMessageInfo Info, AlneDex.PaymentGateway.Client.AccountSearchQueryParameters InitialSearchParameters, string LoggedUserCode, string PerpectiveName, out System.Nullable<int> CurrentPagingStyle, out AlneDex.PaymentGateway.Client.QueryResultColumn[] CustomQueryColumns, out AlneDex.PaymentGateway.Client.QueryResultRow[] CustomQueryResult, out System.Nullable<bool> CustomSearchMode, out System.Nullable<bool> DisplayAdvancedParams, out System.Nullable<int> EndIndex, out AlneDex.PaymentGateway.Client.Folder[] ExtraFolders, out AlneDex.PaymentGateway.Client.AccountSearchQueryResultSet[] MatchingResult, out System.Nullable<int> PageNumber, out AlneDex.PaymentGateway.Client.AccountSearchQueryParameters SearchCriteria, out System.Nullable<bool> SearchExecuted, out AlneDex.PaymentGateway.Client.Folder SelectedFolder, out System.Nullable<int> StartIndex) {
            AlneDex.PaymentGateway.Client.InitAccountBulkActionModelRequestMessage inValue = new AlneDex.PaymentGateway.Client.InitAccountBulkActionModelRequestMessage();
            inValue.ControllerScreenCode = ControllerScreenCode;
            inValue.Info = Info;
            inValue.InitialSearchParameters = InitialSearchParameters;
            inValue.LoggedUserCode = LoggedUserCode;
            inValue.PerpectiveName = PerpectiveName;
            AlneDex.PaymentGateway.Client.InitAccountBulkActionModelResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).InitAccountBulkActionModel(inValue);
            CurrentPagingStyle = retVal.CurrentPagingStyle;
            CustomQueryColumns = retVal.CustomQueryColumns;
            CustomQueryResult = retVal.CustomQueryResult;
            CustomSearchMode = retVal.CustomSearchMode;
            DisplayAdvancedParams = retVal.DisplayAdvancedParams;
            EndIndex = retVal.EndIndex;
            ExtraFolders = retVal.ExtraFolders;
            MatchingResult = retVal.MatchingResult;
            PageNumber = retVal.PageNumber;
            SearchCriteria = retVal.SearchCriteria;
            SearchExecuted = retVal.SearchExecuted;
            SelectedFolder = retVal.SelectedFolder;
            StartIndex = retVal.StartIndex;
            return retVal.AccountsSelected;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.CheckPaymentNoteResponseMessage AlneDex.PaymentGateway.Client.ICoreService.CheckPaymentNote(AlneDex.PaymentGateway.Client.CheckPaymentNoteRequestMessage request) {
            return base.Channel.CheckPaymentNote(request);
        }
        
        public AlneDex.PaymentGateway.Client.PaymentNoteStatusDataContract CheckPaymentNote(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, string Reference) {
            AlneDex.PaymentGateway.Client.CheckPaymentNoteRequestMessage inValue = new AlneDex.PaymentGateway.Client.CheckPaymentNoteRequestMessage();
            inValue.Info = Info;
            inValue.Reference = Reference;
            AlneDex.PaymentGateway.Client.CheckPaymentNoteResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).CheckPaymentNote(inValue);
            return retVal.Status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.ChannelDeactivateResponseMessage AlneDex.PaymentGateway.Client.ICoreService.ChannelDeactivate(AlneDex.PaymentGateway.Client.ChannelDeactivateRequestMessage request) {
            return base.Channel.ChannelDeactivate(request);
        }
        
        public void ChannelDeactivate(long[] ChannelsToDeactivate, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.ChannelDeactivateRequestMessage inValue = new AlneDex.PaymentGateway.Client.ChannelDeactivateRequestMessage();
            inValue.ChannelsToDeactivate = ChannelsToDeactivate;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.ChannelDeactivateResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).ChannelDeactivate(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.GetChannelResponseMessage AlneDex.PaymentGateway.Client.ICoreService.GetChannel(AlneDex.PaymentGateway.Client.GetChannelRequestMessage request) {
            return base.Channel.GetChannel(request);
        }
        
        public AlneDex.PaymentGateway.Client.Channel[] GetChannel(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, AlneDex.PaymentGateway.Client.GetChannelQueryParameters QueryParameters) {
            AlneDex.PaymentGateway.Client.GetChannelRequestMessage inValue = new AlneDex.PaymentGateway.Client.GetChannelRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            AlneDex.PaymentGateway.Client.GetChannelResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).GetChannel(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.GetUnpayedPaymentNotesResponseMessage AlneDex.PaymentGateway.Client.ICoreService.GetUnpayedPaymentNotes(AlneDex.PaymentGateway.Client.GetUnpayedPaymentNotesRequestMessage request) {
            return base.Channel.GetUnpayedPaymentNotes(request);
        }
        
        public AlneDex.PaymentGateway.Client.GetUnpayedPaymentNotesQueryResultSet[] GetUnpayedPaymentNotes(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, AlneDex.PaymentGateway.Client.GetUnpayedPaymentNotesQueryParameters QueryParameters) {
            AlneDex.PaymentGateway.Client.GetUnpayedPaymentNotesRequestMessage inValue = new AlneDex.PaymentGateway.Client.GetUnpayedPaymentNotesRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            AlneDex.PaymentGateway.Client.GetUnpayedPaymentNotesResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).GetUnpayedPaymentNotes(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.IsAccountValidForReceivingResponseMessage AlneDex.PaymentGateway.Client.ICoreService.IsAccountValidForReceiving(AlneDex.PaymentGateway.Client.IsAccountValidForReceivingRequestMessage request) {
            return base.Channel.IsAccountValidForReceiving(request);
        }
        
        public bool IsAccountValidForReceiving(string AccountRef, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.IsAccountValidForReceivingRequestMessage inValue = new AlneDex.PaymentGateway.Client.IsAccountValidForReceivingRequestMessage();
            inValue.AccountRef = AccountRef;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.IsAccountValidForReceivingResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).IsAccountValidForReceiving(inValue);
            return retVal.IsValidForReceiving;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.InitAccountDetailModelResponseMessage AlneDex.PaymentGateway.Client.ICoreService.InitAccountDetailModel(AlneDex.PaymentGateway.Client.InitAccountDetailModelRequestMessage request) {
            return base.Channel.InitAccountDetailModel(request);
        }
        
        public AlneDex.PaymentGateway.Client.Account InitAccountDetailModel(System.Nullable<long> AccountId, AlneDex.PaymentGateway.Client.RequestMessageInfo Info, out System.Nullable<bool> Company, out System.Nullable<bool> Consortium, out AlneDex.PaymentGateway.Client.CompanyRef[] PartyCompanys, out AlneDex.PaymentGateway.Client.MBUserData[] PayMBUserData, out AlneDex.PaymentGateway.Client.PaymentMethod PaymentMethodInDetail, out AlneDex.PaymentGateway.Client.PaymentMethod[] RelatedPaymentMethodList, out System.Nullable<bool> ShowPayFieldSet, out System.Nullable<bool> ShowPayMB, out System.Nullable<bool> ShowPayPayPal, out System.Nullable<bool> ShowPayVisa, out System.Nullable<bool> ShowReceiveFieldSet, out System.Nullable<bool> User) {
            AlneDex.PaymentGateway.Client.InitAccountDetailModelRequestMessage inValue = new AlneDex.PaymentGateway.Client.InitAccountDetailModelRequestMessage();
            inValue.AccountId = AccountId;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.InitAccountDetailModelResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).InitAccountDetailModel(inValue);
            Company = retVal.Company;
            Consortium = retVal.Consortium;
            PartyCompanys = retVal.PartyCompanys;
            PayMBUserData = retVal.PayMBUserData;
            PaymentMethodInDetail = retVal.PaymentMethodInDetail;
            RelatedPaymentMethodList = retVal.RelatedPaymentMethodList;
            ShowPayFieldSet = retVal.ShowPayFieldSet;
            ShowPayMB = retVal.ShowPayMB;
            ShowPayPayPal = retVal.ShowPayPayPal;
            ShowPayVisa = retVal.ShowPayVisa;
            ShowReceiveFieldSet = retVal.ShowReceiveFieldSet;
            User = retVal.User;
            return retVal.Account;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.CUDAccountResponseMessage AlneDex.PaymentGateway.Client.ICoreService.CUDAccount(AlneDex.PaymentGateway.Client.CUDAccountRequestMessage request) {
            return base.Channel.CUDAccount(request);
        }
        
        public AlneDex.PaymentGateway.Client.Account[] CUDAccount(AlneDex.PaymentGateway.Client.AccountCreate[] EntitiesToCreate, long[] EntitiesToDelete, AlneDex.PaymentGateway.Client.AccountUpdate[] EntitiesToUpdate, AlneDex.PaymentGateway.Client.RequestMessageInfo Info, out AlneDex.PaymentGateway.Client.Account[] UpdatedEntities) {
            AlneDex.PaymentGateway.Client.CUDAccountRequestMessage inValue = new AlneDex.PaymentGateway.Client.CUDAccountRequestMessage();
            inValue.EntitiesToCreate = EntitiesToCreate;
            inValue.EntitiesToDelete = EntitiesToDelete;
            inValue.EntitiesToUpdate = EntitiesToUpdate;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.CUDAccountResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).CUDAccount(inValue);
            UpdatedEntities = retVal.UpdatedEntities;
            return retVal.CreatedEntities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.CreateAccountForCompanyGroupResponseMessage AlneDex.PaymentGateway.Client.ICoreService.CreateAccountForCompanyGroup(AlneDex.PaymentGateway.Client.CreateAccountForCompanyGroupRequestMessage request) {
            return base.Channel.CreateAccountForCompanyGroup(request);
        }
        
        public string CreateAccountForCompanyGroup(string AccountName, string[] CompaniesCountryCode, string[] CompaniesName, string[] CompaniesVAT, AlneDex.PaymentGateway.Client.RequestMessageInfo Info, string Origin, string PartyName) {
            AlneDex.PaymentGateway.Client.CreateAccountForCompanyGroupRequestMessage inValue = new AlneDex.PaymentGateway.Client.CreateAccountForCompanyGroupRequestMessage();
            inValue.AccountName = AccountName;
            inValue.CompaniesCountryCode = CompaniesCountryCode;
            inValue.CompaniesName = CompaniesName;
            inValue.CompaniesVAT = CompaniesVAT;
            inValue.Info = Info;
            inValue.Origin = Origin;
            inValue.PartyName = PartyName;
            AlneDex.PaymentGateway.Client.CreateAccountForCompanyGroupResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).CreateAccountForCompanyGroup(inValue);
            return retVal.AccountRef;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.CheckMBStatusResponseMessage AlneDex.PaymentGateway.Client.ICoreService.CheckMBStatus(AlneDex.PaymentGateway.Client.CheckMBStatusRequestMessage request) {
            return base.Channel.CheckMBStatus(request);
        }
        
        public bool CheckMBStatus(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, string PayNoteReference) {
            AlneDex.PaymentGateway.Client.CheckMBStatusRequestMessage inValue = new AlneDex.PaymentGateway.Client.CheckMBStatusRequestMessage();
            inValue.Info = Info;
            inValue.PayNoteReference = PayNoteReference;
            AlneDex.PaymentGateway.Client.CheckMBStatusResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).CheckMBStatus(inValue);
            return retVal.isPayed;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.GetAccountByReferenceResponseMessage AlneDex.PaymentGateway.Client.ICoreService.GetAccountByReference(AlneDex.PaymentGateway.Client.GetAccountByReferenceRequestMessage request) {
            return base.Channel.GetAccountByReference(request);
        }
        
        public AlneDex.PaymentGateway.Client.Account[] GetAccountByReference(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, AlneDex.PaymentGateway.Client.GetAccountByReferenceQueryParameters QueryParameters) {
            AlneDex.PaymentGateway.Client.GetAccountByReferenceRequestMessage inValue = new AlneDex.PaymentGateway.Client.GetAccountByReferenceRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            AlneDex.PaymentGateway.Client.GetAccountByReferenceResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).GetAccountByReference(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.InitPaymentNotesBulkActionModelResponseMessage AlneDex.PaymentGateway.Client.ICoreService.InitPaymentNotesBulkActionModel(AlneDex.PaymentGateway.Client.InitPaymentNotesBulkActionModelRequestMessage request) {
            return base.Channel.InitPaymentNotesBulkActionModel(request);
        }
        
        public System.Nullable<bool> InitPaymentNotesBulkActionModel(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, AlneDex.PaymentGateway.Client.PaymentNoteSearchQueryParameters InitialSearchParameters, out System.Nullable<int> EndIndex, out AlneDex.PaymentGateway.Client.PaymentNoteSearchQueryResultSet[] MatchingResult, out System.Nullable<int> PageNumber, out AlneDex.PaymentGateway.Client.PaymentNoteStatusDataContract[] PaymentNoteStatusList, out long[] PaymentNotesSelected, out AlneDex.PaymentGateway.Client.PaymentNoteSearchQueryParameters SearchCriteria, out System.Nullable<int> StartIndex) {
            AlneDex.PaymentGateway.Client.InitPaymentNotesBulkActionModelRequestMessage inValue = new AlneDex.PaymentGateway.Client.InitPaymentNotesBulkActionModelRequestMessage();
            inValue.Info = Info;
            inValue.InitialSearchParameters = InitialSearchParameters;
            AlneDex.PaymentGateway.Client.InitPaymentNotesBulkActionModelResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).InitPaymentNotesBulkActionModel(inValue);
            EndIndex = retVal.EndIndex;
            MatchingResult = retVal.MatchingResult;
            PageNumber = retVal.PageNumber;
            PaymentNoteStatusList = retVal.PaymentNoteStatusList;
            PaymentNotesSelected = retVal.PaymentNotesSelected;
            SearchCriteria = retVal.SearchCriteria;
            StartIndex = retVal.StartIndex;
            return retVal.DisplayAdvancedParams;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.AccountGetByIdResponseMessage AlneDex.PaymentGateway.Client.ICoreService.AccountGetById(AlneDex.PaymentGateway.Client.AccountGetByIdRequestMessage request) {
            return base.Channel.AccountGetById(request);
        }
        
        public AlneDex.PaymentGateway.Client.Account AccountGetById(System.Nullable<bool> GetAuditFields, long Id, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.AccountGetByIdRequestMessage inValue = new AlneDex.PaymentGateway.Client.AccountGetByIdRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Id = Id;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.AccountGetByIdResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).AccountGetById(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.AccountGetAllResponseMessage AlneDex.PaymentGateway.Client.ICoreService.AccountGetAll(AlneDex.PaymentGateway.Client.AccountGetAllRequestMessage request) {
            return base.Channel.AccountGetAll(request);
        }
        
        public AlneDex.PaymentGateway.Client.Account[] AccountGetAll(System.Nullable<bool> GetAuditFields, AlneDex.PaymentGateway.Client.RequestMessageInfo Info) {
            AlneDex.PaymentGateway.Client.AccountGetAllRequestMessage inValue = new AlneDex.PaymentGateway.Client.AccountGetAllRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.AccountGetAllResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).AccountGetAll(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.CreateAccountForCompanyResponseMessage AlneDex.PaymentGateway.Client.ICoreService.CreateAccountForCompany(AlneDex.PaymentGateway.Client.CreateAccountForCompanyRequestMessage request) {
            return base.Channel.CreateAccountForCompany(request);
        }
        
        public string CreateAccountForCompany(string AccountName, string CompanyCountryCode, string CompanyName, string CompanyVAT, AlneDex.PaymentGateway.Client.RequestMessageInfo Info, string Origin) {
            AlneDex.PaymentGateway.Client.CreateAccountForCompanyRequestMessage inValue = new AlneDex.PaymentGateway.Client.CreateAccountForCompanyRequestMessage();
            inValue.AccountName = AccountName;
            inValue.CompanyCountryCode = CompanyCountryCode;
            inValue.CompanyName = CompanyName;
            inValue.CompanyVAT = CompanyVAT;
            inValue.Info = Info;
            inValue.Origin = Origin;
            AlneDex.PaymentGateway.Client.CreateAccountForCompanyResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).CreateAccountForCompany(inValue);
            return retVal.AccountRef;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.ChannelSearchResponseMessage AlneDex.PaymentGateway.Client.ICoreService.ChannelSearch(AlneDex.PaymentGateway.Client.ChannelSearchRequestMessage request) {
            return base.Channel.ChannelSearch(request);
        }
        
        public AlneDex.PaymentGateway.Client.ChannelSearchQueryResultSet[] ChannelSearch(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, AlneDex.PaymentGateway.Client.ChannelSearchQueryParameters QueryParameters) {
            AlneDex.PaymentGateway.Client.ChannelSearchRequestMessage inValue = new AlneDex.PaymentGateway.Client.ChannelSearchRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            AlneDex.PaymentGateway.Client.ChannelSearchResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).ChannelSearch(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.PaymentNoteSearchResponseMessage AlneDex.PaymentGateway.Client.ICoreService.PaymentNoteSearch(AlneDex.PaymentGateway.Client.PaymentNoteSearchRequestMessage request) {
            return base.Channel.PaymentNoteSearch(request);
        }
        
        public AlneDex.PaymentGateway.Client.PaymentNoteSearchQueryResultSet[] PaymentNoteSearch(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, AlneDex.PaymentGateway.Client.PaymentNoteSearchQueryParameters QueryParameters) {
            AlneDex.PaymentGateway.Client.PaymentNoteSearchRequestMessage inValue = new AlneDex.PaymentGateway.Client.PaymentNoteSearchRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            AlneDex.PaymentGateway.Client.PaymentNoteSearchResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).PaymentNoteSearch(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.InitChannelsBulkActionModelResponseMessage AlneDex.PaymentGateway.Client.ICoreService.InitChannelsBulkActionModel(AlneDex.PaymentGateway.Client.InitChannelsBulkActionModelRequestMessage request) {
            return base.Channel.InitChannelsBulkActionModel(request);
        }
        
        public long[] InitChannelsBulkActionModel(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, AlneDex.PaymentGateway.Client.ChannelSearchQueryParameters InitialSearchParameters, out System.Nullable<bool> DisplayAdvancedParams, out System.Nullable<int> EndIndex, out AlneDex.PaymentGateway.Client.ChannelSearchQueryResultSet[] MatchingResult, out System.Nullable<int> PageNumber, out AlneDex.PaymentGateway.Client.PaymentChannelsDataContract[] PaymentChannelsList, out AlneDex.PaymentGateway.Client.ChannelSearchQueryParameters SearchCriteria, out System.Nullable<int> StartIndex) {
            AlneDex.PaymentGateway.Client.InitChannelsBulkActionModelRequestMessage inValue = new AlneDex.PaymentGateway.Client.InitChannelsBulkActionModelRequestMessage();
            inValue.Info = Info;
            inValue.InitialSearchParameters = InitialSearchParameters;
            AlneDex.PaymentGateway.Client.InitChannelsBulkActionModelResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).InitChannelsBulkActionModel(inValue);
            DisplayAdvancedParams = retVal.DisplayAdvancedParams;
            EndIndex = retVal.EndIndex;
            MatchingResult = retVal.MatchingResult;
            PageNumber = retVal.PageNumber;
            PaymentChannelsList = retVal.PaymentChannelsList;
            SearchCriteria = retVal.SearchCriteria;
            StartIndex = retVal.StartIndex;
            return retVal.ChannelsSelected;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.UpdatePaymentNoteStatusResponseMessage AlneDex.PaymentGateway.Client.ICoreService.UpdatePaymentNoteStatus(AlneDex.PaymentGateway.Client.UpdatePaymentNoteStatusRequestMessage request) {
            return base.Channel.UpdatePaymentNoteStatus(request);
        }
        
        public bool UpdatePaymentNoteStatus(AlneDex.PaymentGateway.Client.RequestMessageInfo Info, System.Nullable<AlneDex.PaymentGateway.Client.PaymentChannelsDataContract> PaymentChannel, string Reference, AlneDex.PaymentGateway.Client.PaymentNoteStatusDataContract Status, string Username) {
            AlneDex.PaymentGateway.Client.UpdatePaymentNoteStatusRequestMessage inValue = new AlneDex.PaymentGateway.Client.UpdatePaymentNoteStatusRequestMessage();
            inValue.Info = Info;
            inValue.PaymentChannel = PaymentChannel;
            inValue.Reference = Reference;
            inValue.Status = Status;
            inValue.Username = Username;
            AlneDex.PaymentGateway.Client.UpdatePaymentNoteStatusResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).UpdatePaymentNoteStatus(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.CUDPaymentNoteResponseMessage AlneDex.PaymentGateway.Client.ICoreService.CUDPaymentNote(AlneDex.PaymentGateway.Client.CUDPaymentNoteRequestMessage request) {
            return base.Channel.CUDPaymentNote(request);
        }
        
        public AlneDex.PaymentGateway.Client.PaymentNote[] CUDPaymentNote(AlneDex.PaymentGateway.Client.PaymentNoteCreate[] EntitiesToCreate, long[] EntitiesToDelete, AlneDex.PaymentGateway.Client.PaymentNoteUpdate[] EntitiesToUpdate, AlneDex.PaymentGateway.Client.RequestMessageInfo Info, out AlneDex.PaymentGateway.Client.PaymentNote[] UpdatedEntities) {
            AlneDex.PaymentGateway.Client.CUDPaymentNoteRequestMessage inValue = new AlneDex.PaymentGateway.Client.CUDPaymentNoteRequestMessage();
            inValue.EntitiesToCreate = EntitiesToCreate;
            inValue.EntitiesToDelete = EntitiesToDelete;
            inValue.EntitiesToUpdate = EntitiesToUpdate;
            inValue.Info = Info;
            AlneDex.PaymentGateway.Client.CUDPaymentNoteResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).CUDPaymentNote(inValue);
            UpdatedEntities = retVal.UpdatedEntities;
            return retVal.CreatedEntities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlneDex.PaymentGateway.Client.GetMBReferenceResponseMessage AlneDex.PaymentGateway.Client.ICoreService.GetMBReference(AlneDex.PaymentGateway.Client.GetMBReferenceRequestMessage request) {
            return base.Channel.GetMBReference(request);
        }
        
        public string GetMBReference(string ContactEmail, AlneDex.PaymentGateway.Client.RequestMessageInfo Info, string PayNoteReference, out string MBReference) {
            AlneDex.PaymentGateway.Client.GetMBReferenceRequestMessage inValue = new AlneDex.PaymentGateway.Client.GetMBReferenceRequestMessage();
            inValue.ContactEmail = ContactEmail;
            inValue.Info = Info;
            inValue.PayNoteReference = PayNoteReference;
            AlneDex.PaymentGateway.Client.GetMBReferenceResponseMessage retVal = ((AlneDex.PaymentGateway.Client.ICoreService)(this)).GetMBReference(inValue);
            MBReference = retVal.MBReference;
            return retVal.MBEntity;
        }
    }
}
