// Stand-in for the product's own code: a company of a user found by user name and password (the RENVITEC query), of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetDataContract
    {
        [DataMember]
        public long CompanyId { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public bool IsBuyer { get; set; }

        [DataMember]
        public bool IsSupplier { get; set; }

        [DataMember]
        public DateTime LoginDate { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
