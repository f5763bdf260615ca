// Stand-in for the product's own code: the data contract RecognizedCertificateSearchQueryQueryParametersDataContract of the Community Certificatekb service, which no part ships (its members stand in its generated base).
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Community.Contracts.Certificatekb.Generated;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public class RecognizedCertificateSearchQueryQueryParametersDataContract : RecognizedCertificateSearchQueryQueryParametersDataContractGenerated
    {
    }
}
