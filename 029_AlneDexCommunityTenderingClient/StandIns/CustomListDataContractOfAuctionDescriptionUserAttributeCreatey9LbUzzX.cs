// Stand-in for the generated WCF client code: CustomListDataContractOfAuctionDescriptionUserAttributeCreatey9LbUzzX, the client's copy of the framework's CustomListDataContract<AuctionDescriptionUserAttributeCreate>, joined to it.
namespace AlneDex.Community.Tendering.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfAuctionDescriptionUserAttributeCreatey9LbUzzX", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class CustomListDataContractOfAuctionDescriptionUserAttributeCreatey9LbUzzX : Fenlalio.CommonLibrary.SOA.CustomListDataContract<AuctionDescriptionUserAttributeCreate>
    {
    }
}
