// Stand-in for the product's own code: the enumeration ActionTypeLoggingDataContract of the Community Certificatekb service, which no part ships (the values of part 012's copy of the same contract).
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public enum ActionTypeLoggingDataContract
    {
        [EnumMember]
        GenerateProcedureCertificate = 0,
        [EnumMember]
        GenerateUserCertificate = 1,
        [EnumMember]
        RequestCertificateInfo = 2,
        [EnumMember]
        RequestCertificateData = 3,
        [EnumMember]
        RequestProcedurePublicKey = 4,
        [EnumMember]
        RequestProcedurePrivateKey = 5,
        [EnumMember]
        RevokeCertificate = 6,
        [EnumMember]
        RequestLog = 7,
    }
}
