namespace AlneDex.Community.Tendering.Client {
    [System.Runtime.Serialization.DataContractAttribute(Name="InvitationScopeTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum InvitationScopeTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Public = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Restricted = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RestrictedFenlalio = 2,
    }
    
    /// <summary>
    /// Tipo do convite
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="InvitationTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum InvitationTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manual = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Informative = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Commercial = 2,
    }
    
    /// <summary>
    /// Enum de Assinado
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="IsSignedDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Vorta" +
        "lreceiver")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum IsSignedDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yes = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Partial = 2,
    }

    /// <summary>
    /// Enum de Estado da mensagem
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageStateDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Messag" +
        "es")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum MessageStateDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sent = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Draft = 3,
    }
    
    /// <summary>
    /// Enum de Tipo de Mensagem
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Messag" +
        "es")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum MessageTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FinalReport = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ErrorsAndOmissions = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Clarifications = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        General = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreliminaryReport = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Objections = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Announcements = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProcedureDocuments = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProcedureAssessmentReport = 8,
    }
    
    /// <summary>
    /// Enum de Recibos
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceiptEventDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Vorta" +
        "lreceiver")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ReceiptEventDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Submission = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Withdrawal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Suspend = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Event = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Open = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AmendmentPublish = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Received = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Publish = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 8,
    }

    /// <summary>
    /// Enum de Âmbito
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ScopeDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Vorta" +
        "lreceiver")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ScopeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Procedure = 0,
    }
    
    /// <summary>
    /// Enum de Opções de Envio
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SendOptionsDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Messag" +
        "es")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SendOptionsDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SendOnly = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SignAndSendOnly = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Both = 2,
    }
    
    /// <summary>
    /// Enum de Validade
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidityDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Certi" +
        "ficatekb")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ValidityDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Expired = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Revoked = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Valid = 3,
    }
}
