namespace AlneDex.PaymentGateway.Client {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CreateAccountForUserResponseMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class CreateAccountForUserResponseMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public string AccountRef;

        public CreateAccountForUserResponseMessage() {
        }

        public CreateAccountForUserResponseMessage(string AccountRef) {
            this.AccountRef = AccountRef;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "InitConfigurationManagementModelRequestMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class InitConfigurationManagementModelRequestMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public RequestMessageInfo Info;

        public InitConfigurationManagementModelRequestMessage() {
        }

        public InitConfigurationManagementModelRequestMessage(RequestMessageInfo Info) {
            this.Info = Info;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "InitConfigurationManagementModelResponseMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class InitConfigurationManagementModelResponseMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public long? Dummy;

        public InitConfigurationManagementModelResponseMessage() {
        }

        public InitConfigurationManagementModelResponseMessage(long? Dummy) {
            this.Dummy = Dummy;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PaymentNoteGetByIdRequestMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class PaymentNoteGetByIdRequestMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public bool? GetAuditFields;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public long Id;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 2)]
        public RequestMessageInfo Info;

        public PaymentNoteGetByIdRequestMessage() {
        }

        public PaymentNoteGetByIdRequestMessage(bool? GetAuditFields, long Id, RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Id = Id;
            this.Info = Info;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PaymentNoteGetByIdResponseMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class PaymentNoteGetByIdResponseMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public PaymentNote QueryResult;

        public PaymentNoteGetByIdResponseMessage() {
        }

        public PaymentNoteGetByIdResponseMessage(PaymentNote QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "ChannelGetAllRequestMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class ChannelGetAllRequestMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public bool? GetAuditFields;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public RequestMessageInfo Info;

        public ChannelGetAllRequestMessage() {
        }

        public ChannelGetAllRequestMessage(bool? GetAuditFields, RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "ChannelGetAllResponseMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class ChannelGetAllResponseMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public Channel[] QueryResult;

        public ChannelGetAllResponseMessage() {
        }

        public ChannelGetAllResponseMessage(Channel[] QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PaymentNoteCancelRequestMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class PaymentNoteCancelRequestMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public RequestMessageInfo Info;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public long[] PaymentNotesToCancel;

        public PaymentNoteCancelRequestMessage() {
        }

        public PaymentNoteCancelRequestMessage(RequestMessageInfo Info, long[] PaymentNotesToCancel) {
            this.Info = Info;
            this.PaymentNotesToCancel = PaymentNotesToCancel;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PaymentNoteCancelResponseMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class PaymentNoteCancelResponseMessage {
        public PaymentNoteCancelResponseMessage() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CUDPaymentItemRequestMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class CUDPaymentItemRequestMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public PaymentItemCreate[] EntitiesToCreate;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public long[] EntitiesToDelete;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 2)]
        public PaymentItemUpdate[] EntitiesToUpdate;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 3)]
        public RequestMessageInfo Info;

        public CUDPaymentItemRequestMessage() {
        }

        public CUDPaymentItemRequestMessage(PaymentItemCreate[] EntitiesToCreate, long[] EntitiesToDelete, PaymentItemUpdate[] EntitiesToUpdate, RequestMessageInfo Info) {
            this.EntitiesToCreate = EntitiesToCreate;
            this.EntitiesToDelete = EntitiesToDelete;
            this.EntitiesToUpdate = EntitiesToUpdate;
            this.Info = Info;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CUDPaymentItemResponseMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class CUDPaymentItemResponseMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public PaymentItem[] CreatedEntities;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public PaymentItem[] UpdatedEntities;

        public CUDPaymentItemResponseMessage() {
        }

        public CUDPaymentItemResponseMessage(PaymentItem[] CreatedEntities, PaymentItem[] UpdatedEntities) {
            this.CreatedEntities = CreatedEntities;
            this.UpdatedEntities = UpdatedEntities;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PaymentItemGetAllRequestMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class PaymentItemGetAllRequestMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public bool? GetAuditFields;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public RequestMessageInfo Info;

        public PaymentItemGetAllRequestMessage() {
        }

        public PaymentItemGetAllRequestMessage(bool? GetAuditFields, RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PaymentItemGetAllResponseMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class PaymentItemGetAllResponseMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public PaymentItem[] QueryResult;

        public PaymentItemGetAllResponseMessage() {
        }

        public PaymentItemGetAllResponseMessage(PaymentItem[] QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PaymentItemGetByIdRequestMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class PaymentItemGetByIdRequestMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public bool? GetAuditFields;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public long Id;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 2)]
        public RequestMessageInfo Info;

        public PaymentItemGetByIdRequestMessage() {
        }

        public PaymentItemGetByIdRequestMessage(bool? GetAuditFields, long Id, RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Id = Id;
            this.Info = Info;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PaymentItemGetByIdResponseMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class PaymentItemGetByIdResponseMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public PaymentItem QueryResult;

        public PaymentItemGetByIdResponseMessage() {
        }

        public PaymentItemGetByIdResponseMessage(PaymentItem QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CreateAccountRequestMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class CreateAccountRequestMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public Account Account;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public RequestMessageInfo Info;

        public CreateAccountRequestMessage() {
        }

        public CreateAccountRequestMessage(Account Account, RequestMessageInfo Info) {
            this.Account = Account;
            this.Info = Info;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CreateAccountResponseMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class CreateAccountResponseMessage {
        public CreateAccountResponseMessage() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PaymentNoteGetAllRequestMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class PaymentNoteGetAllRequestMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public bool? GetAuditFields;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public RequestMessageInfo Info;

        public PaymentNoteGetAllRequestMessage() {
        }

        public PaymentNoteGetAllRequestMessage(bool? GetAuditFields, RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PaymentNoteGetAllResponseMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class PaymentNoteGetAllResponseMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public PaymentNote[] QueryResult;

        public PaymentNoteGetAllResponseMessage() {
        }

        public PaymentNoteGetAllResponseMessage(PaymentNote[] QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "InitPaymentNoteDetailModelRequestMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class InitPaymentNoteDetailModelRequestMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public RequestMessageInfo Info;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public long? PaymentNoteId;

        public InitPaymentNoteDetailModelRequestMessage() {
        }

        public InitPaymentNoteDetailModelRequestMessage(RequestMessageInfo Info, long? PaymentNoteId) {
            this.Info = Info;
            this.PaymentNoteId = PaymentNoteId;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "InitPaymentNoteDetailModelResponseMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class InitPaymentNoteDetailModelResponseMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public MBUserData MBData;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public Account PayingAccount;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 2)]
        public PaymentChannelsDataContract? PaymentChannel;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 3)]
        public string PaymentMethods;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 4)]
        public bool? PaymentNotAutomatic;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 5)]
        public PaymentNote PaymentNote;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 6)]
        public Account ReceiverAccount;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 7)]
        public bool? ShowPayDetail;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 8)]
        public bool? UsedMBPayment;

        public InitPaymentNoteDetailModelResponseMessage() {
        }

        public InitPaymentNoteDetailModelResponseMessage(MBUserData MBData, Account PayingAccount, PaymentChannelsDataContract? PaymentChannel, string PaymentMethods, bool? PaymentNotAutomatic, PaymentNote PaymentNote, Account ReceiverAccount, bool? ShowPayDetail, bool? UsedMBPayment) {
            this.MBData = MBData;
            this.PayingAccount = PayingAccount;
            this.PaymentChannel = PaymentChannel;
            this.PaymentMethods = PaymentMethods;
            this.PaymentNotAutomatic = PaymentNotAutomatic;
            this.PaymentNote = PaymentNote;
            this.ReceiverAccount = ReceiverAccount;
            this.ShowPayDetail = ShowPayDetail;
            this.UsedMBPayment = UsedMBPayment;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "InitChannelManagementModelRequestMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class InitChannelManagementModelRequestMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public RequestMessageInfo Info;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public ChannelSearchQueryParameters InitialSearchParameters;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 2)]
        public string PerspectiveName;

        public InitChannelManagementModelRequestMessage() {
        }

        public InitChannelManagementModelRequestMessage(RequestMessageInfo Info, ChannelSearchQueryParameters InitialSearchParameters, string PerspectiveName) {
            this.Info = Info;
            this.InitialSearchParameters = InitialSearchParameters;
            this.PerspectiveName = PerspectiveName;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "InitChannelManagementModelResponseMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class InitChannelManagementModelResponseMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public int? CurrentPagingStyle;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public bool? DisplayAdvancedParams;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 2)]
        public int? EndIndex;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 3)]
        public ChannelSearchQueryResultSet[] MatchingResult;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 4)]
        public int? PageNumber;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 5)]
        public PaymentChannelsDataContract[] PaymentChannelsList;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 6)]
        public ChannelSearchQueryParameters SearchCriteria;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 7)]
        public int? StartIndex;

        public InitChannelManagementModelResponseMessage() {
        }

        public InitChannelManagementModelResponseMessage(int? CurrentPagingStyle, bool? DisplayAdvancedParams, int? EndIndex, ChannelSearchQueryResultSet[] MatchingResult, int? PageNumber, PaymentChannelsDataContract[] PaymentChannelsList, ChannelSearchQueryParameters SearchCriteria, int? StartIndex) {
            this.CurrentPagingStyle = CurrentPagingStyle;
            this.DisplayAdvancedParams = DisplayAdvancedParams;
            this.EndIndex = EndIndex;
            this.MatchingResult = MatchingResult;
            this.PageNumber = PageNumber;
            this.PaymentChannelsList = PaymentChannelsList;
            this.SearchCriteria = SearchCriteria;
            this.StartIndex = StartIndex;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PaymentNotesPaymentDoneRequestMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class PaymentNotesPaymentDoneRequestMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public RequestMessageInfo Info;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public long[] PaymentNoteToPaymentDone;

        public PaymentNotesPaymentDoneRequestMessage() {
        }

        public PaymentNotesPaymentDoneRequestMessage(RequestMessageInfo Info, long[] PaymentNoteToPaymentDone) {
            this.Info = Info;
            this.PaymentNoteToPaymentDone = PaymentNoteToPaymentDone;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PaymentNotesPaymentDoneResponseMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class PaymentNotesPaymentDoneResponseMessage {
        public PaymentNotesPaymentDoneResponseMessage() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CUDChannelRequestMessage", WrapperNamespace = "http://www.alnedex.pt/payment_gateway/Core", IsWrapped = true)]
    public class CUDChannelRequestMessage {
        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 0)]
        public ChannelCreate[] EntitiesToCreate;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 1)]
        public long[] EntitiesToDelete;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 2)]
        public ChannelUpdate[] EntitiesToUpdate;

        [MessageBodyMember(Namespace = "http://www.alnedex.pt/payment_gateway/Core", Order = 3)]
        public RequestMessageInfo Info;

        public CUDChannelRequestMessage() {
        }

        public CUDChannelRequestMessage(ChannelCreate[] EntitiesToCreate, long[] EntitiesToDelete, ChannelUpdate[] EntitiesToUpdate, RequestMessageInfo Info) {
            this.EntitiesToCreate = EntitiesToCreate;
            this.EntitiesToDelete = EntitiesToDelete;
            this.EntitiesToUpdate = EntitiesToUpdate;
            this.Info = Info;
        }
    }
}
