/*
 * Subclass with no members of its own; its constructors forward to the base, so OfferId and the
 * two strings are still set through inherited properties.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[System.ServiceModel.MessageContract()]
	public partial class InitOfferDetailModelRequestMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitOfferDetailModelRequestMessageGenerated
	{
		protected InitOfferDetailModelRequestMessage() : 
				base()
		{
		}
		
		public InitOfferDetailModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitOfferDetailModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
