// Stand-in for the product's own code: the codes that the community services' GetCompanyNamesByCodes looks up, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanyNamesByCodesQueryParametersDataContract
    {
        [DataMember]
        public StringListDataRecord Codes { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
