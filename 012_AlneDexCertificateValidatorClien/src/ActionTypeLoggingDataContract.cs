namespace AlneDex.CertificateValidator.Client {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActionTypeLoggingDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Ce" +
        "rtificatekb")]
    public enum ActionTypeLoggingDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GenerateProcedureCertificate = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GenerateUserCertificate = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestCertificateInfo = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestCertificateData = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestProcedurePublicKey = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestProcedurePrivateKey = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RevokeCertificate = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestLog = 7,
    }
}
