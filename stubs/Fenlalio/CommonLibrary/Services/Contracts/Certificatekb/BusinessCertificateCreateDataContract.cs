// Stand-in for the maker's framework: a business certificate as the Certificatekb service creates it.
namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Certificatekb")]
    public class BusinessCertificateCreateDataContract : BusinessCertificateDataContract
    {
    }
}
