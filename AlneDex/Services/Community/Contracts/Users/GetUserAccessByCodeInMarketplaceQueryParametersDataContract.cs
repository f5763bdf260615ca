// Stand-in for the product's own code: the parameters of a user's access found by code in a marketplace, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetUserAccessByCodeInMarketplaceQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public StringListDataRecord Codes { get; set; }
    }
}
