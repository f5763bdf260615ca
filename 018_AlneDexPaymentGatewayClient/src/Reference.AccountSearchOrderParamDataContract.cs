namespace AlneDex.PaymentGateway.Client {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountSearchOrderParamDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.PaymentGateway.Services.Contracts" +
        ".Core")]
    public enum AccountSearchOrderParamDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccountRefASC = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccountRefDESC = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NameASC = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NameDESC = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateDateASC = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateDateDESC = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActivationStateASC = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActivationStateDESC = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateASC = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateDESC = 9,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseStateDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Practices.Common.Services.Contract" +
        "s.Common")]
    public enum BaseStateDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inactive = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChannelSearchOrderParamDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.PaymentGateway.Services.Contracts" +
        ".Core")]
    public enum ChannelSearchOrderParamDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PaymentChannelASC = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PaymentChannelDESC = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateDateASC = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateDateDESC = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsActiveASC = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsActiveDESC = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateASC = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateDESC = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ColumnTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Practices.Common.Services.Contract" +
        "s.Common")]
    public enum ColumnTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Data = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DetailLink = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Practices.Common.Services.Contract" +
        "s.Common")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FilterOperatorDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Practices.Common.Services.Contract" +
        "s.Querybuilder")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FilterTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Practices.Common.Services.Contract" +
        "s.Querybuilder")]
    public enum FilterTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Input = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Field = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Practices.Common.Services.Contract" +
        "s.Common")]
    public enum FolderTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdvancedSearch = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomSearch = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OwnerTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.Practices.Common.Services.Contract" +
        "s.Common")]
    public enum OwnerTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Company = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentChannelsDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.PaymentGateway.Services.Contracts" +
        ".Core")]
    public enum PaymentChannelsDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cash = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BankTransfer = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Visa = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MasterCard = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MB = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PayPal = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentNoteSearchOrderParamDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.PaymentGateway.Services.Contracts" +
        ".Core")]
    public enum PaymentNoteSearchOrderParamDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReferenceASC = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReferenceDESC = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IssuerReferenceASC = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IssuerReferenceDESC = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StatusASC = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StatusDESC = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateASC = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionDateDESC = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentNoteStatusDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.PaymentGateway.Services.Contracts" +
        ".Core")]
    public enum PaymentNoteStatusDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Emited = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WaitingPayment = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PaymentDone = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Canceled = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PaymentFailure = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Expired = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.alnedex.example/payment_gateway/Core", ConfigurationName="AlneDex.PaymentGateway.Client.ICoreService")]
    public interface ICoreService {
        
        // CODEGEN: Generating message contract since the wrapper name (CreateAccountForUserRequestMessage) of message CreateAccountForUserRequestMessage does not match the default value (CreateAccountForUserRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/CreateAccountForUser", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/CreateAccountForUserResponse")]
        AlneDex.PaymentGateway.Client.CreateAccountForUserResponseMessage CreateAccountForUser(AlneDex.PaymentGateway.Client.CreateAccountForUserRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (InitConfigurationManagementModelRequestMessage) of message InitConfigurationManagementModelRequestMessage does not match the default value (InitConfigurationManagementModelRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitConfigurationManagementModel", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitConfigurationManagementModelRespo" +
            "nse")]
        AlneDex.PaymentGateway.Client.InitConfigurationManagementModelResponseMessage InitConfigurationManagementModel(AlneDex.PaymentGateway.Client.InitConfigurationManagementModelRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (PaymentNoteGetByIdRequestMessage) of message PaymentNoteGetByIdRequestMessage does not match the default value (PaymentNoteGetByIdRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/PaymentNoteGetById", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/PaymentNoteGetByIdResponse")]
        AlneDex.PaymentGateway.Client.PaymentNoteGetByIdResponseMessage PaymentNoteGetById(AlneDex.PaymentGateway.Client.PaymentNoteGetByIdRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (ChannelGetAllRequestMessage) of message ChannelGetAllRequestMessage does not match the default value (ChannelGetAllRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/ChannelGetAll", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/ChannelGetAllResponse")]
        AlneDex.PaymentGateway.Client.ChannelGetAllResponseMessage ChannelGetAll(AlneDex.PaymentGateway.Client.ChannelGetAllRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (PaymentNoteCancelRequestMessage) of message PaymentNoteCancelRequestMessage does not match the default value (PaymentNoteCancelRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/PaymentNoteCancel", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/PaymentNoteCancelResponse")]
        AlneDex.PaymentGateway.Client.PaymentNoteCancelResponseMessage PaymentNoteCancel(AlneDex.PaymentGateway.Client.PaymentNoteCancelRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (CUDPaymentItemRequestMessage) of message CUDPaymentItemRequestMessage does not match the default value (CUDPaymentItemRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/CUDPaymentItem", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/CUDPaymentItemResponse")]
        AlneDex.PaymentGateway.Client.CUDPaymentItemResponseMessage CUDPaymentItem(AlneDex.PaymentGateway.Client.CUDPaymentItemRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (PaymentItemGetAllRequestMessage) of message PaymentItemGetAllRequestMessage does not match the default value (PaymentItemGetAllRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/PaymentItemGetAll", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/PaymentItemGetAllResponse")]
        AlneDex.PaymentGateway.Client.PaymentItemGetAllResponseMessage PaymentItemGetAll(AlneDex.PaymentGateway.Client.PaymentItemGetAllRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (PaymentItemGetByIdRequestMessage) of message PaymentItemGetByIdRequestMessage does not match the default value (PaymentItemGetByIdRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/PaymentItemGetById", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/PaymentItemGetByIdResponse")]
        AlneDex.PaymentGateway.Client.PaymentItemGetByIdResponseMessage PaymentItemGetById(AlneDex.PaymentGateway.Client.PaymentItemGetByIdRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (CreateAccountRequestMessage) of message CreateAccountRequestMessage does not match the default value (CreateAccountRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/CreateAccount", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/CreateAccountResponse")]
        AlneDex.PaymentGateway.Client.CreateAccountResponseMessage CreateAccount(AlneDex.PaymentGateway.Client.CreateAccountRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (PaymentNoteGetAllRequestMessage) of message PaymentNoteGetAllRequestMessage does not match the default value (PaymentNoteGetAllRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/PaymentNoteGetAll", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/PaymentNoteGetAllResponse")]
        AlneDex.PaymentGateway.Client.PaymentNoteGetAllResponseMessage PaymentNoteGetAll(AlneDex.PaymentGateway.Client.PaymentNoteGetAllRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (InitPaymentNoteDetailModelRequestMessage) of message InitPaymentNoteDetailModelRequestMessage does not match the default value (InitPaymentNoteDetailModelRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitPaymentNoteDetailModel", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitPaymentNoteDetailModelRespons" +
            "e")]
        AlneDex.PaymentGateway.Client.InitPaymentNoteDetailModelResponseMessage InitPaymentNoteDetailModel(AlneDex.PaymentGateway.Client.InitPaymentNoteDetailModelRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (InitChannelManagementModelRequestMessage) of message InitChannelManagementModelRequestMessage does not match the default value (InitChannelManagementModelRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitChannelManagementModel", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitChannelManagementModelRespons" +
            "e")]
        AlneDex.PaymentGateway.Client.InitChannelManagementModelResponseMessage InitChannelManagementModel(AlneDex.PaymentGateway.Client.InitChannelManagementModelRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (PaymentNotesPaymentDoneRequestMessage) of message PaymentNotesPaymentDoneRequestMessage does not match the default value (PaymentNotesPaymentDoneRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/PaymentNotesPaymentDone", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/PaymentNotesPaymentDoneRespo" +
            "nse")]
        AlneDex.PaymentGateway.Client.PaymentNotesPaymentDoneResponseMessage PaymentNotesPaymentDone(AlneDex.PaymentGateway.Client.PaymentNotesPaymentDoneRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (CUDChannelRequestMessage) of message CUDChannelRequestMessage does not match the default value (CUDChannelRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/CUDChannel", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/CUDChannelResponse")]
        AlneDex.PaymentGateway.Client.CUDChannelResponseMessage CUDChannel(AlneDex.PaymentGateway.Client.CUDChannelRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (GetPaymentNoteByReferenceRequestMessage) of message GetPaymentNoteByReferenceRequestMessage does not match the default value (GetPaymentNoteByReferenceRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/GetPaymentNoteByReference", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/GetPaymentNoteByReferenceRespons" +
            "e")]
        AlneDex.PaymentGateway.Client.GetPaymentNoteByReferenceResponseMessage GetPaymentNoteByReference(AlneDex.PaymentGateway.Client.GetPaymentNoteByReferenceRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (AddReceivingDataForBankTransferRequestMessage) of message AddReceivingDataForBankTransferRequestMessage does not match the default value (AddReceivingDataForBankTransferRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/AddReceivingDataForBankTransfer", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/AddReceivingDataForBankTransf" +
            "erResponse")]
        AlneDex.PaymentGateway.Client.AddReceivingDataForBankTransferResponseMessage AddReceivingDataForBankTransfer(AlneDex.PaymentGateway.Client.AddReceivingDataForBankTransferRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (InitAccountEditModelRequestMessage) of message InitAccountEditModelRequestMessage does not match the default value (InitAccountEditModelRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitAccountEditModel", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitAccountEditModelResponse" +
            "")]
        AlneDex.PaymentGateway.Client.InitAccountEditModelResponseMessage InitAccountEditModel(AlneDex.PaymentGateway.Client.InitAccountEditModelRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (ChannelGetByIdRequestMessage) of message ChannelGetByIdRequestMessage does not match the default value (ChannelGetByIdRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/ChannelGetById", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/ChannelGetByIdResponse")]
        AlneDex.PaymentGateway.Client.ChannelGetByIdResponseMessage ChannelGetById(AlneDex.PaymentGateway.Client.ChannelGetByIdRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (AddReceivingDataForCashRequestMessage) of message AddReceivingDataForCashRequestMessage does not match the default value (AddReceivingDataForCashRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/AddReceivingDataForCash", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/AddReceivingDataForCashResponse" +
            "")]
        AlneDex.PaymentGateway.Client.AddReceivingDataForCashResponseMessage AddReceivingDataForCash(AlneDex.PaymentGateway.Client.AddReceivingDataForCashRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (InitPaymentModelRequestMessage) of message InitPaymentModelRequestMessage does not match the default value (InitPaymentModelRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitPaymentModel", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitPaymentModelResponse" +
            "")]
        AlneDex.PaymentGateway.Client.InitPaymentModelResponseMessage InitPaymentModel(AlneDex.PaymentGateway.Client.InitPaymentModelRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (AccountDeactivateRequestMessage) of message AccountDeactivateRequestMessage does not match the default value (AccountDeactivateRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/AccountDeactivate", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/AccountDeactivateResponse" +
            "")]
        AlneDex.PaymentGateway.Client.AccountDeactivateResponseMessage AccountDeactivate(AlneDex.PaymentGateway.Client.AccountDeactivateRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (AccountActivateRequestMessage) of message AccountActivateRequestMessage does not match the default value (AccountActivateRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/AccountActivate", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/AccountActivateResponse" +
            "")]
        AlneDex.PaymentGateway.Client.AccountActivateResponseMessage AccountActivate(AlneDex.PaymentGateway.Client.AccountActivateRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (CreatePaymentNoteRequestMessage) of message CreatePaymentNoteRequestMessage does not match the default value (CreatePaymentNoteRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/CreatePaymentNote", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/CreatePaymentNoteResponse" +
            "")]
        AlneDex.PaymentGateway.Client.CreatePaymentNoteResponseMessage CreatePaymentNote(AlneDex.PaymentGateway.Client.CreatePaymentNoteRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (AccountSearchRequestMessage) of message AccountSearchRequestMessage does not match the default value (AccountSearchRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/AccountSearch", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/AccountSearchResponse" +
            "")]
        AlneDex.PaymentGateway.Client.AccountSearchResponseMessage AccountSearch(AlneDex.PaymentGateway.Client.AccountSearchRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (InitAccountManagementModelRequestMessage) of message InitAccountManagementModelRequestMessage does not match the default value (InitAccountManagementModelRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitAccountManagementModel", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitAccountManagementModel" +
            "Response")]
        AlneDex.PaymentGateway.Client.InitAccountManagementModelResponseMessage InitAccountManagementModel(AlneDex.PaymentGateway.Client.InitAccountManagementModelRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (GetPaymentNotesFromAccountRequestMessage) of message GetPaymentNotesFromAccountRequestMessage does not match the default value (GetPaymentNotesFromAccountRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/GetPaymentNotesFromAccount", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/GetPaymentNotesFromAccountRes" +
            "ponse")]
        AlneDex.PaymentGateway.Client.GetPaymentNotesFromAccountResponseMessage GetPaymentNotesFromAccount(AlneDex.PaymentGateway.Client.GetPaymentNotesFromAccountRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (InitPaymentNoteManagementModelRequestMessage) of message InitPaymentNoteManagementModelRequestMessage does not match the default value (InitPaymentNoteManagementModelRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitPaymentNoteManagementModel", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitPaymentNoteManagementM" +
            "odelResponse")]
        AlneDex.PaymentGateway.Client.InitPaymentNoteManagementModelResponseMessage InitPaymentNoteManagementModel(AlneDex.PaymentGateway.Client.InitPaymentNoteManagementModelRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (ChannelsActivateRequestMessage) of message ChannelsActivateRequestMessage does not match the default value (ChannelsActivateRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/ChannelsActivate", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/ChannelsActivateResponse" +
            "")]
        AlneDex.PaymentGateway.Client.ChannelsActivateResponseMessage ChannelsActivate(AlneDex.PaymentGateway.Client.ChannelsActivateRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (InitAccountBulkActionModelRequestMessage) of message InitAccountBulkActionModelRequestMessage does not match the default value (InitAccountBulkActionModelRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitAccountBulkActionModel", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitAccountBulkActionModelRe" +
            "sponse")]
        AlneDex.PaymentGateway.Client.InitAccountBulkActionModelResponseMessage InitAccountBulkActionModel(AlneDex.PaymentGateway.Client.InitAccountBulkActionModelRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (CheckPaymentNoteRequestMessage) of message CheckPaymentNoteRequestMessage does not match the default value (CheckPaymentNoteRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/CheckPaymentNote", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/CheckPaymentNoteResponse" +
            "")]
        AlneDex.PaymentGateway.Client.CheckPaymentNoteResponseMessage CheckPaymentNote(AlneDex.PaymentGateway.Client.CheckPaymentNoteRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (ChannelDeactivateRequestMessage) of message ChannelDeactivateRequestMessage does not match the default value (ChannelDeactivateRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/ChannelDeactivate", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/ChannelDeactivateResponse" +
            "")]
        AlneDex.PaymentGateway.Client.ChannelDeactivateResponseMessage ChannelDeactivate(AlneDex.PaymentGateway.Client.ChannelDeactivateRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (GetChannelRequestMessage) of message GetChannelRequestMessage does not match the default value (GetChannelRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/GetChannel", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/GetChannelResponse" +
            "")]
        AlneDex.PaymentGateway.Client.GetChannelResponseMessage GetChannel(AlneDex.PaymentGateway.Client.GetChannelRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (GetUnpayedPaymentNotesRequestMessage) of message GetUnpayedPaymentNotesRequestMessage does not match the default value (GetUnpayedPaymentNotesRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/GetUnpayedPaymentNotes", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/GetUnpayedPaymentNotesResp" +
            "onse")]
        AlneDex.PaymentGateway.Client.GetUnpayedPaymentNotesResponseMessage GetUnpayedPaymentNotes(AlneDex.PaymentGateway.Client.GetUnpayedPaymentNotesRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (IsAccountValidForReceivingRequestMessage) of message IsAccountValidForReceivingRequestMessage does not match the default value (IsAccountValidForReceivingRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/IsAccountValidForReceiving", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/IsAccountValidForReceivingR" +
            "esponse")]
        AlneDex.PaymentGateway.Client.IsAccountValidForReceivingResponseMessage IsAccountValidForReceiving(AlneDex.PaymentGateway.Client.IsAccountValidForReceivingRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (InitAccountDetailModelRequestMessage) of message InitAccountDetailModelRequestMessage does not match the default value (InitAccountDetailModelRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitAccountDetailModel", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitAccountDetailModelResponse" +
            "")]
        AlneDex.PaymentGateway.Client.InitAccountDetailModelResponseMessage InitAccountDetailModel(AlneDex.PaymentGateway.Client.InitAccountDetailModelRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (CUDAccountRequestMessage) of message CUDAccountRequestMessage does not match the default value (CUDAccountRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/CUDAccount", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/CUDAccountResponse" +
            "")]
        AlneDex.PaymentGateway.Client.CUDAccountResponseMessage CUDAccount(AlneDex.PaymentGateway.Client.CUDAccountRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (CreateAccountForCompanyGroupRequestMessage) of message CreateAccountForCompanyGroupRequestMessage does not match the default value (CreateAccountForCompanyGroupRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/CreateAccountForCompanyGroup", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/CreateAccountForCompanyGroupRes" +
            "ponse")]
        AlneDex.PaymentGateway.Client.CreateAccountForCompanyGroupResponseMessage CreateAccountForCompanyGroup(AlneDex.PaymentGateway.Client.CreateAccountForCompanyGroupRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (CheckMBStatusRequestMessage) of message CheckMBStatusRequestMessage does not match the default value (CheckMBStatusRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/CheckMBStatus", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/CheckMBStatusResponse" +
            "")]
        AlneDex.PaymentGateway.Client.CheckMBStatusResponseMessage CheckMBStatus(AlneDex.PaymentGateway.Client.CheckMBStatusRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (GetAccountByReferenceRequestMessage) of message GetAccountByReferenceRequestMessage does not match the default value (GetAccountByReferenceRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/GetAccountByReference", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/GetAccountByReferenceRes" +
            "ponse")]
        AlneDex.PaymentGateway.Client.GetAccountByReferenceResponseMessage GetAccountByReference(AlneDex.PaymentGateway.Client.GetAccountByReferenceRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (InitPaymentNotesBulkActionModelRequestMessage) of message InitPaymentNotesBulkActionModelRequestMessage does not match the default value (InitPaymentNotesBulkActionModelRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitPaymentNotesBulkActionModel", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitPaymentNotesBulkActionMode" +
            "lResponse")]
        AlneDex.PaymentGateway.Client.InitPaymentNotesBulkActionModelResponseMessage InitPaymentNotesBulkActionModel(AlneDex.PaymentGateway.Client.InitPaymentNotesBulkActionModelRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (AccountGetByIdRequestMessage) of message AccountGetByIdRequestMessage does not match the default value (AccountGetByIdRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/AccountGetById", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/AccountGetByIdResponse" +
            "")]
        AlneDex.PaymentGateway.Client.AccountGetByIdResponseMessage AccountGetById(AlneDex.PaymentGateway.Client.AccountGetByIdRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (AccountGetAllRequestMessage) of message AccountGetAllRequestMessage does not match the default value (AccountGetAllRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/AccountGetAll", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/AccountGetAllResponse" +
            "")]
        AlneDex.PaymentGateway.Client.AccountGetAllResponseMessage AccountGetAll(AlneDex.PaymentGateway.Client.AccountGetAllRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (CreateAccountForCompanyRequestMessage) of message CreateAccountForCompanyRequestMessage does not match the default value (CreateAccountForCompanyRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/CreateAccountForCompany", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/CreateAccountForCompanyRespon" +
            "se")]
        AlneDex.PaymentGateway.Client.CreateAccountForCompanyResponseMessage CreateAccountForCompany(AlneDex.PaymentGateway.Client.CreateAccountForCompanyRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (ChannelSearchRequestMessage) of message ChannelSearchRequestMessage does not match the default value (ChannelSearchRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/ChannelSearch", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/ChannelSearchResponse" +
            "")]
        AlneDex.PaymentGateway.Client.ChannelSearchResponseMessage ChannelSearch(AlneDex.PaymentGateway.Client.ChannelSearchRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (PaymentNoteSearchRequestMessage) of message PaymentNoteSearchRequestMessage does not match the default value (PaymentNoteSearchRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/PaymentNoteSearch", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/PaymentNoteSearchResponse" +
            "")]
        AlneDex.PaymentGateway.Client.PaymentNoteSearchResponseMessage PaymentNoteSearch(AlneDex.PaymentGateway.Client.PaymentNoteSearchRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (InitChannelsBulkActionModelRequestMessage) of message InitChannelsBulkActionModelRequestMessage does not match the default value (InitChannelsBulkActionModelRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitChannelsBulkActionModel", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/InitChannelsBulkActionModel" +
            "Response")]
        AlneDex.PaymentGateway.Client.InitChannelsBulkActionModelResponseMessage InitChannelsBulkActionModel(AlneDex.PaymentGateway.Client.InitChannelsBulkActionModelRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (UpdatePaymentNoteStatusRequestMessage) of message UpdatePaymentNoteStatusRequestMessage does not match the default value (UpdatePaymentNoteStatusRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/UpdatePaymentNoteStatus", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/UpdatePaymentNoteStatusRespo" +
            "nse")]
        AlneDex.PaymentGateway.Client.UpdatePaymentNoteStatusResponseMessage UpdatePaymentNoteStatus(AlneDex.PaymentGateway.Client.UpdatePaymentNoteStatusRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (CUDPaymentNoteRequestMessage) of message CUDPaymentNoteRequestMessage does not match the default value (CUDPaymentNoteRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/CUDPaymentNote", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/CUDPaymentNoteResponse" +
            "")]
        AlneDex.PaymentGateway.Client.CUDPaymentNoteResponseMessage CUDPaymentNote(AlneDex.PaymentGateway.Client.CUDPaymentNoteRequestMessage request);

        // CODEGEN: Generating message contract since the wrapper name (GetMBReferenceRequestMessage) of message GetMBReferenceRequestMessage does not match the default value (GetMBReferenceRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.example/payment_gateway/Core/ICoreService/GetMBReference", ReplyAction="http://www.alnedex.example/payment_gateway/Core/ICoreService/GetMBReferenceResponse" +
            "")]
        AlneDex.PaymentGateway.Client.GetMBReferenceResponseMessage GetMBReference(AlneDex.PaymentGateway.Client.GetMBReferenceRequestMessage request);
    }
}
