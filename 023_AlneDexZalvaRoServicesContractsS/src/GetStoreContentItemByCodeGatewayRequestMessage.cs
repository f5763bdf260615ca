/*
 * Adds nothing to its base except the constructors, which C# requires a subclass to declare again;
 * the partial keyword lets another part of the class add members.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[System.ServiceModel.MessageContract()]
	public partial class GetStoreContentItemByCodeGatewayRequestMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.GetStoreContentItemByCodeGatewayRequestMessageGenerated
	{
		protected GetStoreContentItemByCodeGatewayRequestMessage() : 
				base()
		{
		}
		
		public GetStoreContentItemByCodeGatewayRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public GetStoreContentItemByCodeGatewayRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
