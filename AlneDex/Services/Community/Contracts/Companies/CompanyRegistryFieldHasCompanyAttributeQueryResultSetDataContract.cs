// Stand-in for the product's own code: the data contract CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.Runtime.Serialization;

    /// <summary>Whether a company holds a value of the registry field asked about.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract
    {
        [DataMember]
        public bool HasCompanyAttribute { get; set; }
    }
}
