// Stand-in for the generated WCF client code: CustomListDataContractOfAuctionRoundUserAttributey9LbUzzX, the client's copy of the framework's CustomListDataContract<AuctionRoundUserAttribute>, joined to it.
namespace AlneDex.Community.Tendering.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfAuctionRoundUserAttributey9LbUzzX", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class CustomListDataContractOfAuctionRoundUserAttributey9LbUzzX : Fenlalio.CommonLibrary.SOA.CustomListDataContract<AuctionRoundUserAttribute>
    {
    }
}
