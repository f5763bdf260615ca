// Stand-in for the product's own code: the orders of the sales contract integration search (part 022's search screens).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://www.alnedex.example/marketplace/Tendering")]
    public enum SalesContractIntegrationSearchOrderParamDataContract
    {
        [EnumMember]
        Code = 0,

        [EnumMember]
        UpdateDate = 1,

        [EnumMember]
        ReferenceDesc = 2,

        [EnumMember]
        CreatedDesc = 3
    }
}
