/*
 * Concrete subclass that only declares the base's three constructors again and passes each
 * argument on unchanged.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[System.ServiceModel.MessageContract()]
	public partial class InitHomeModelRequestMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitHomeModelRequestMessageGenerated
	{
		/// <summary>
		/// Kept protected to match the accessibility of the base constructor.
		/// </summary>
		protected InitHomeModelRequestMessage() : 
				base()
		{
		}
		
		public InitHomeModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitHomeModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
