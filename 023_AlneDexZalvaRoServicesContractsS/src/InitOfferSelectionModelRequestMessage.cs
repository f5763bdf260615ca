/*
 * Declares the base's constructors again so the request can be built from a caller or from request
 * info; both string body members come from the base.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[System.ServiceModel.MessageContract()]
	public partial class InitOfferSelectionModelRequestMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitOfferSelectionModelRequestMessageGenerated
	{
		protected InitOfferSelectionModelRequestMessage() : 
				base()
		{
		}
		
		public InitOfferSelectionModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitOfferSelectionModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
