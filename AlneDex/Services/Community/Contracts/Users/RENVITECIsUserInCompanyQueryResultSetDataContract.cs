// Stand-in for the product's own code: whether a user is in a company (the RENVITEC query), of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class RENVITECIsUserInCompanyQueryResultSetDataContract
    {
        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
