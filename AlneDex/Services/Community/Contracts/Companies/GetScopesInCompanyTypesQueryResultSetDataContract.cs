// Stand-in for the product's own code: the data contract GetScopesInCompanyTypesQueryResultSetDataContract of the Community companies service, which no part ships (the members the models adapter names: a row's id and scope).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetScopesInCompanyTypesQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public ScopeDataContract? Scope { get; set; }
    }
}
