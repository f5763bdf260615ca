/*
 * Thin subclass of the purchase request that declares only the three forwarding constructors; all
 * four body members, including ShoppingCartIdField, are inherited.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[System.ServiceModel.MessageContract()]
	public partial class InitPurchaseCompleteModelRequestMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitPurchaseCompleteModelRequestMessageGenerated
	{
		protected InitPurchaseCompleteModelRequestMessage() : 
				base()
		{
		}
		
		public InitPurchaseCompleteModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitPurchaseCompleteModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
